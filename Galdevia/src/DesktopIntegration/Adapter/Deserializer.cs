/*
 * Turns single call-control XML elements into typed objects and back with XmlSerializer.
 * Deserializer chooses the target class from the element name and returns null instead of throwing.
 * Serializer is its counterpart for outgoing objects.
 */
using DesktopIntegration;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace DesktopIntegration.Adapter
{
    class Deserializer
    {
        /// <summary>
        /// Deserializes a csta xml to object
        /// </summary>
        /// <param name="eventType">event type</param>
        /// <param name="xmlData">csta xml</param>
        /// <returns>csta event as object</returns>
        public object Deserialize(string eventType, string xmlData)
        {
            try
            {
                TextReader reader = new StringReader(xmlData);
                // The name must equal the full name of a type in the assembly that holds
                // Deserializer. A class such as ProxyMakeCall, declared outside any namespace,
                // matches its bare element name if it sits there.
                Type type = typeof(Deserializer).Assembly.GetType(eventType);
                // Requiring XmlRootAttribute limits lookups to classes generated as root elements;
                // other names log and yield null.
                if (type == null || !type.IsDefined(typeof(XmlRootAttribute), false))
                {
                    Trace.WriteLine("Unknown event type in Deserialize : " + eventType);
                    return null;
                }
                var xmlSerializer = new XmlSerializer(type);
                var obj = xmlSerializer.Deserialize(reader);
                return obj;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                Trace.WriteLine("Exception in Deserialize : " + eventType + xmlData + ex.Message + ex.StackTrace);
            }
            return null;
        }
    }

    /// <summary>
    /// Serializes a csta object to xml
    /// </summary>
    public class Serializer
    {
        public string Serialize(object obj)
        {
            // obj must not be null, because GetType is called on it; StringWriter makes the
            // declaration say utf-16.
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            StringBuilder XmlizedString = new StringBuilder();
            TextWriter writer = new StringWriter(XmlizedString);
            serializer.Serialize(writer, obj);
            return XmlizedString.ToString();
        }
    }
}
