/*
 * A conference that the event handler tracks, keyed by ConnectionId (the conference's correlator data),
 * and its participants, matched by extension or by connection id.
 */
using System.Collections.Generic;

namespace DesktopIntegration.Adapter
{
    /// <summary>
    /// Participants is a plain list with no duplicate check: Add appends, and Find and FindById
    /// return the first match or null.
    /// </summary>
    public class Conferencce
    {
        public Conferencce(string primaryCall, string connectionId, bool isMeetMeConference, string userData)
        {
            PrimaryCall = primaryCall;
            ConnectionId = connectionId;
            IsMeetMeConference = isMeetMeConference;
            UserData = userData;
            // The list starts empty and its setter is private, so membership changes only through
            // the list itself or Add.
            Participants = new List<Participant>();
        }

        public string ConnectionId { get; set; }
        public string PrimaryCall { get; set; }
        public bool IsMeetMeConference { get; set; }
        public string UserData { get; set; }
        public List<Participant> Participants { get; private set; }
        public Participant Originator { get; set; }
        public Participant ActiveSpeaker { get; set; }
        public bool IsLocked { get; set; }
        public bool IsMuted { get; set; }

        public void Add(Participant participant)
        {
            Participants.Add(participant);
        }

        public bool Contains(string extn)
        {
            return Find(extn) != null;
        }

        public Participant Find(string extn)
        {
            // Uses string equality, so matching is case-sensitive and a null extn matches a
            // participant whose Extn is null.
            return Participants.Find(p => p.Extn == extn);
        }

        public Participant FindById(string id)
        {
            return Participants.Find(p => p.Id == id);
        }
    }

    public class Participant
    {
        public Participant(string extn, string id)
        {
            Extn = extn;
            Id = id;
            // Name starts as the extension and is shown as such until something assigns a display
            // name.
            Name = extn;
        }

        public string Id { get; set; }
        public string Extn { get; set; }
        public string Name { get; set; }
        public DeviceID DeviceId { get; set; }
        public bool IsMuted { get; set; }
        public bool IsHeld { get; set; }
        public bool IsDropped { get; set; }
        public bool IsActiveSpeaker { get; set; }
    }
}
