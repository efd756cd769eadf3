using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[Serializable]
[GeneratedCode("xsd", "2.0.50727.42")]
[XmlType(Namespace = "http://www.ecma-international.org/standards/ecma-323/csta/ed4")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public class SetLampModeCaps
{
    private bool lampModeBrokenFlutterField; private bool lampModeBrokenFlutterFieldSpecified;
    private bool lampModeFlutterField; private bool lampModeFlutterFieldSpecified;
    private bool lampModeOffField; private bool lampModeOffFieldSpecified;
    private bool lampModeSteadyField; private bool lampModeSteadyFieldSpecified;
    private bool lampModeWinkField; private bool lampModeWinkFieldSpecified;
    private bool lampModeReservedField; private bool lampModeReservedFieldSpecified;
    private bool lampModeSf0Field; private bool lampModeSf0FieldSpecified;
    private bool lampModeSf1Field; private bool lampModeSf1FieldSpecified;
    private bool lampModeSf2Field; private bool lampModeSf2FieldSpecified;
    private bool lampModeSf3Field; private bool lampModeSf3FieldSpecified;
    private bool lampModeSf4Field; private bool lampModeSf4FieldSpecified;
    private bool lampModeSf5Field; private bool lampModeSf5FieldSpecified;
    private bool lampModeSf6Field; private bool lampModeSf6FieldSpecified;
    private bool lampModeSf7Field; private bool lampModeSf7FieldSpecified;
    private bool lampModeSf8Field; private bool lampModeSf8FieldSpecified;
    private bool lampModeSf9Field; private bool lampModeSf9FieldSpecified;
    private bool lampModeSf10Field; private bool lampModeSf10FieldSpecified;
    private bool lampModeSf11Field; private bool lampModeSf11FieldSpecified;
    private bool lampModeSf12Field; private bool lampModeSf12FieldSpecified;
    private bool lampModeSf13Field; private bool lampModeSf13FieldSpecified;
    private bool lampModeSf14Field; private bool lampModeSf14FieldSpecified;
    private bool lampModeSf15Field; private bool lampModeSf15FieldSpecified;
    private bool lampModeSf16Field; private bool lampModeSf16FieldSpecified;
    private bool lampModeSf17Field; private bool lampModeSf17FieldSpecified;
    private bool lampModeSf18Field; private bool lampModeSf18FieldSpecified;
    private bool lampModeSf19Field; private bool lampModeSf19FieldSpecified;
    private bool lampModeSf20Field; private bool lampModeSf20FieldSpecified;
    private bool lampModeSf21Field; private bool lampModeSf21FieldSpecified;
    private bool lampModeSf22Field; private bool lampModeSf22FieldSpecified;
    private bool lampModeSf23Field; private bool lampModeSf23FieldSpecified;
    private bool lampModeSf24Field; private bool lampModeSf24FieldSpecified;
    private bool lampModeSf25Field; private bool lampModeSf25FieldSpecified;
    private bool lampModeSf26Field; private bool lampModeSf26FieldSpecified;
    private bool lampModeSf27Field; private bool lampModeSf27FieldSpecified;
    private bool lampModeSf28Field; private bool lampModeSf28FieldSpecified;
    private bool lampModeSf29Field; private bool lampModeSf29FieldSpecified;
    private bool lampModeSf30Field; private bool lampModeSf30FieldSpecified;
    private bool lampModeSf31Field; private bool lampModeSf31FieldSpecified;
    private bool lampModeSf32Field; private bool lampModeSf32FieldSpecified;
    private bool lampModeSf33Field; private bool lampModeSf33FieldSpecified;
    private bool lampModeSf34Field; private bool lampModeSf34FieldSpecified;
    private bool lampModeSf35Field; private bool lampModeSf35FieldSpecified;
    private bool lampModeSf36Field; private bool lampModeSf36FieldSpecified;
    private bool lampModeSf37Field; private bool lampModeSf37FieldSpecified;
    private bool lampModeSf38Field; private bool lampModeSf38FieldSpecified;
    private bool lampModeSf39Field; private bool lampModeSf39FieldSpecified;
    private bool lampModeSf40Field; private bool lampModeSf40FieldSpecified;
    private bool lampModeSf41Field; private bool lampModeSf41FieldSpecified;
    private bool lampModeSf42Field; private bool lampModeSf42FieldSpecified;
    private bool lampModeSf43Field; private bool lampModeSf43FieldSpecified;
    private bool lampModeSf44Field; private bool lampModeSf44FieldSpecified;
    private bool lampModeSf45Field; private bool lampModeSf45FieldSpecified;
    private bool lampModeSf46Field; private bool lampModeSf46FieldSpecified;
    private bool lampModeSf47Field; private bool lampModeSf47FieldSpecified;
    private bool lampModeSf48Field; private bool lampModeSf48FieldSpecified;
    private bool lampModeSf49Field; private bool lampModeSf49FieldSpecified;
    private bool lampModeSf50Field; private bool lampModeSf50FieldSpecified;
    private bool lampModeSf51Field; private bool lampModeSf51FieldSpecified;
    private bool lampModeSf52Field; private bool lampModeSf52FieldSpecified;
    private bool lampModeSf53Field; private bool lampModeSf53FieldSpecified;
    private bool lampModeSf54Field; private bool lampModeSf54FieldSpecified;
    private bool lampModeSf55Field; private bool lampModeSf55FieldSpecified;
    private bool lampModeSf56Field; private bool lampModeSf56FieldSpecified;
    private bool lampModeSf57Field; private bool lampModeSf57FieldSpecified;
    private bool lampModeSf58Field; private bool lampModeSf58FieldSpecified;
    private bool lampModeSf59Field; private bool lampModeSf59FieldSpecified;
    private bool lampModeSf60Field; private bool lampModeSf60FieldSpecified;
    private bool lampModeSf61Field; private bool lampModeSf61FieldSpecified;
    private bool lampModeSf62Field; private bool lampModeSf62FieldSpecified;
    private bool lampModeSf63Field; private bool lampModeSf63FieldSpecified;
    private bool lampModeSf64Field; private bool lampModeSf64FieldSpecified;
    private bool lampModeSf65Field; private bool lampModeSf65FieldSpecified;
    private bool lampModeSf66Field; private bool lampModeSf66FieldSpecified;
    private bool lampModeSf67Field; private bool lampModeSf67FieldSpecified;
    private bool lampModeSf68Field; private bool lampModeSf68FieldSpecified;
    private bool lampModeSf69Field; private bool lampModeSf69FieldSpecified;
    private bool lampModeSf70Field; private bool lampModeSf70FieldSpecified;
    private bool lampModeSf71Field; private bool lampModeSf71FieldSpecified;
    private bool lampModeSf72Field; private bool lampModeSf72FieldSpecified;
    private bool lampModeSf73Field; private bool lampModeSf73FieldSpecified;
    private bool lampModeSf74Field; private bool lampModeSf74FieldSpecified;
    private bool lampModeSf75Field; private bool lampModeSf75FieldSpecified;
    private bool lampModeSf76Field; private bool lampModeSf76FieldSpecified;
    private bool lampModeSf77Field; private bool lampModeSf77FieldSpecified;
    private bool lampModeSf78Field; private bool lampModeSf78FieldSpecified;
    private bool lampModeSf79Field; private bool lampModeSf79FieldSpecified;
    private bool lampModeSf80Field; private bool lampModeSf80FieldSpecified;
    private bool lampModeSf81Field; private bool lampModeSf81FieldSpecified;
    private bool lampModeSf82Field; private bool lampModeSf82FieldSpecified;
    private bool lampModeSf83Field; private bool lampModeSf83FieldSpecified;
    private bool lampModeSf84Field; private bool lampModeSf84FieldSpecified;
    private bool lampModeSf85Field; private bool lampModeSf85FieldSpecified;
    private bool lampModeSf86Field; private bool lampModeSf86FieldSpecified;
    private bool lampModeSf87Field; private bool lampModeSf87FieldSpecified;
    private bool lampModeSf88Field; private bool lampModeSf88FieldSpecified;
    private bool lampModeSf89Field; private bool lampModeSf89FieldSpecified;
    private bool lampModeSf90Field; private bool lampModeSf90FieldSpecified;
    private bool lampModeSf91Field; private bool lampModeSf91FieldSpecified;
    private bool lampModeSf92Field; private bool lampModeSf92FieldSpecified;
    private bool lampModeSf93Field; private bool lampModeSf93FieldSpecified;
    private bool lampModeSf94Field; private bool lampModeSf94FieldSpecified;
    private bool lampBrightnessNormalField; private bool lampBrightnessNormalFieldSpecified;
    private bool lampBrightnessDimField; private bool lampBrightnessDimFieldSpecified;
    private bool lampBrightnessBrightField; private bool lampBrightnessBrightFieldSpecified;
    private bool lampColorNoColorField; private bool lampColorNoColorFieldSpecified;
    private bool lampColorRedField; private bool lampColorRedFieldSpecified;
    private bool lampColorYellowField; private bool lampColorYellowFieldSpecified;
    private bool lampColorGreenField; private bool lampColorGreenFieldSpecified;
    private bool lampColorBlueField; private bool lampColorBlueFieldSpecified;
    private bool lampColorReservedField; private bool lampColorReservedFieldSpecified;
    private bool lampColorSf0Field; private bool lampColorSf0FieldSpecified;
    private bool lampColorSf1Field; private bool lampColorSf1FieldSpecified;
    private bool lampColorSf2Field; private bool lampColorSf2FieldSpecified;
    private bool lampColorSf3Field; private bool lampColorSf3FieldSpecified;
    private bool lampColorSf4Field; private bool lampColorSf4FieldSpecified;
    private bool lampColorSf5Field; private bool lampColorSf5FieldSpecified;
    private bool lampColorSf6Field; private bool lampColorSf6FieldSpecified;
    private bool lampColorSf7Field; private bool lampColorSf7FieldSpecified;
    private bool lampColorSf8Field; private bool lampColorSf8FieldSpecified;
    private bool lampColorSf9Field; private bool lampColorSf9FieldSpecified;
    private bool lampColorSf10Field; private bool lampColorSf10FieldSpecified;
    private bool lampColorSf11Field; private bool lampColorSf11FieldSpecified;
    private bool lampColorSf12Field; private bool lampColorSf12FieldSpecified;
    private bool lampColorSf13Field; private bool lampColorSf13FieldSpecified;
    private bool lampColorSf14Field; private bool lampColorSf14FieldSpecified;
    private bool lampColorSf15Field; private bool lampColorSf15FieldSpecified;
    private bool lampColorSf16Field; private bool lampColorSf16FieldSpecified;
    private bool lampColorSf17Field; private bool lampColorSf17FieldSpecified;
    private bool lampColorSf18Field; private bool lampColorSf18FieldSpecified;
    private bool lampColorSf19Field; private bool lampColorSf19FieldSpecified;
    private bool lampColorSf20Field; private bool lampColorSf20FieldSpecified;
    private bool lampColorSf21Field; private bool lampColorSf21FieldSpecified;
    private bool lampColorSf22Field; private bool lampColorSf22FieldSpecified;
    private bool lampColorSf23Field; private bool lampColorSf23FieldSpecified;
    private bool lampColorSf24Field; private bool lampColorSf24FieldSpecified;
    private bool lampColorSf25Field; private bool lampColorSf25FieldSpecified;
    private bool lampColorSf26Field; private bool lampColorSf26FieldSpecified;
    private bool lampColorSf27Field; private bool lampColorSf27FieldSpecified;
    private bool lampColorSf28Field; private bool lampColorSf28FieldSpecified;
    private bool lampColorSf29Field; private bool lampColorSf29FieldSpecified;
    private bool lampColorSf30Field; private bool lampColorSf30FieldSpecified;
    private bool lampColorSf31Field; private bool lampColorSf31FieldSpecified;
    private bool lampColorSf32Field; private bool lampColorSf32FieldSpecified;
    private bool lampColorSf33Field; private bool lampColorSf33FieldSpecified;
    private bool lampColorSf34Field; private bool lampColorSf34FieldSpecified;
    private bool lampColorSf35Field; private bool lampColorSf35FieldSpecified;
    private bool lampColorSf36Field; private bool lampColorSf36FieldSpecified;
    private bool lampColorSf37Field; private bool lampColorSf37FieldSpecified;
    private bool lampColorSf38Field; private bool lampColorSf38FieldSpecified;
    private bool lampColorSf39Field; private bool lampColorSf39FieldSpecified;
    private bool lampColorSf40Field; private bool lampColorSf40FieldSpecified;
    private bool lampColorSf41Field; private bool lampColorSf41FieldSpecified;
    private bool lampColorSf42Field; private bool lampColorSf42FieldSpecified;
    private bool lampColorSf43Field; private bool lampColorSf43FieldSpecified;
    private bool lampColorSf44Field; private bool lampColorSf44FieldSpecified;
    private bool lampColorSf45Field; private bool lampColorSf45FieldSpecified;
    private bool lampColorSf46Field; private bool lampColorSf46FieldSpecified;
    private bool lampColorSf47Field; private bool lampColorSf47FieldSpecified;
    private bool lampColorSf48Field; private bool lampColorSf48FieldSpecified;
    private bool lampColorSf49Field; private bool lampColorSf49FieldSpecified;
    private bool lampColorSf50Field; private bool lampColorSf50FieldSpecified;
    private bool lampColorSf51Field; private bool lampColorSf51FieldSpecified;
    private bool lampColorSf52Field; private bool lampColorSf52FieldSpecified;
    private bool lampColorSf53Field; private bool lampColorSf53FieldSpecified;
    private bool lampColorSf54Field; private bool lampColorSf54FieldSpecified;
    private bool lampColorSf55Field; private bool lampColorSf55FieldSpecified;
    private bool lampColorSf56Field; private bool lampColorSf56FieldSpecified;
    private bool lampColorSf57Field; private bool lampColorSf57FieldSpecified;
    private bool lampColorSf58Field; private bool lampColorSf58FieldSpecified;
    private bool lampColorSf59Field; private bool lampColorSf59FieldSpecified;
    private bool lampColorSf60Field; private bool lampColorSf60FieldSpecified;
    private bool lampColorSf61Field; private bool lampColorSf61FieldSpecified;
    private bool lampColorSf62Field; private bool lampColorSf62FieldSpecified;
    private bool lampColorSf63Field; private bool lampColorSf63FieldSpecified;
    private bool lampColorSf64Field; private bool lampColorSf64FieldSpecified;
    private bool lampColorSf65Field; private bool lampColorSf65FieldSpecified;
    private bool lampColorSf66Field; private bool lampColorSf66FieldSpecified;
    private bool lampColorSf67Field; private bool lampColorSf67FieldSpecified;
    private bool lampColorSf68Field; private bool lampColorSf68FieldSpecified;
    private bool lampColorSf69Field; private bool lampColorSf69FieldSpecified;
    private bool lampColorSf70Field; private bool lampColorSf70FieldSpecified;
    private bool lampColorSf71Field; private bool lampColorSf71FieldSpecified;
    private bool lampColorSf72Field; private bool lampColorSf72FieldSpecified;
    private bool lampColorSf73Field; private bool lampColorSf73FieldSpecified;
    private bool lampColorSf74Field; private bool lampColorSf74FieldSpecified;
    private bool lampColorSf75Field; private bool lampColorSf75FieldSpecified;
    private bool lampColorSf76Field; private bool lampColorSf76FieldSpecified;
    private bool lampColorSf77Field; private bool lampColorSf77FieldSpecified;
    private bool lampColorSf78Field; private bool lampColorSf78FieldSpecified;
    private bool lampColorSf79Field; private bool lampColorSf79FieldSpecified;
    private bool lampColorSf80Field; private bool lampColorSf80FieldSpecified;
    private bool lampColorSf81Field; private bool lampColorSf81FieldSpecified;
    private bool lampColorSf82Field; private bool lampColorSf82FieldSpecified;
    private bool lampColorSf83Field; private bool lampColorSf83FieldSpecified;
    private bool lampColorSf84Field; private bool lampColorSf84FieldSpecified;
    private bool lampColorSf85Field; private bool lampColorSf85FieldSpecified;
    private bool lampColorSf86Field; private bool lampColorSf86FieldSpecified;
    private bool lampColorSf87Field; private bool lampColorSf87FieldSpecified;
    private bool lampColorSf88Field; private bool lampColorSf88FieldSpecified;
    private bool lampColorSf89Field; private bool lampColorSf89FieldSpecified;
    private bool lampColorSf90Field; private bool lampColorSf90FieldSpecified;
    private bool lampColorSf91Field; private bool lampColorSf91FieldSpecified;
    private bool lampColorSf92Field; private bool lampColorSf92FieldSpecified;
    private bool lampColorSf93Field; private bool lampColorSf93FieldSpecified;
    private bool lampColorSf94Field; private bool lampColorSf94FieldSpecified;
    private bool privateDataField; private bool privateDataFieldSpecified;
    private bool privateDataInAckField; private bool privateDataInAckFieldSpecified;
    private bool ackModelMultiStepField; private bool ackModelMultiStepFieldSpecified;

    public bool lampModeBrokenFlutter { get { return lampModeBrokenFlutterField; } set { lampModeBrokenFlutterField = value; } }
    [XmlIgnore] public bool lampModeBrokenFlutterSpecified { get { return lampModeBrokenFlutterFieldSpecified; } set { lampModeBrokenFlutterFieldSpecified = value; } }
    public bool lampModeFlutter { get { return lampModeFlutterField; } set { lampModeFlutterField = value; } }
    [XmlIgnore] public bool lampModeFlutterSpecified { get { return lampModeFlutterFieldSpecified; } set { lampModeFlutterFieldSpecified = value; } }
    public bool lampModeOff { get { return lampModeOffField; } set { lampModeOffField = value; } }
    [XmlIgnore] public bool lampModeOffSpecified { get { return lampModeOffFieldSpecified; } set { lampModeOffFieldSpecified = value; } }
    public bool lampModeSteady { get { return lampModeSteadyField; } set { lampModeSteadyField = value; } }
    [XmlIgnore] public bool lampModeSteadySpecified { get { return lampModeSteadyFieldSpecified; } set { lampModeSteadyFieldSpecified = value; } }
    public bool lampModeWink { get { return lampModeWinkField; } set { lampModeWinkField = value; } }
    [XmlIgnore] public bool lampModeWinkSpecified { get { return lampModeWinkFieldSpecified; } set { lampModeWinkFieldSpecified = value; } }
    public bool lampModeReserved { get { return lampModeReservedField; } set { lampModeReservedField = value; } }
    [XmlIgnore] public bool lampModeReservedSpecified { get { return lampModeReservedFieldSpecified; } set { lampModeReservedFieldSpecified = value; } }
    public bool lampModeSf0 { get { return lampModeSf0Field; } set { lampModeSf0Field = value; } }
    [XmlIgnore] public bool lampModeSf0Specified { get { return lampModeSf0FieldSpecified; } set { lampModeSf0FieldSpecified = value; } }
    public bool lampModeSf1 { get { return lampModeSf1Field; } set { lampModeSf1Field = value; } }
    [XmlIgnore] public bool lampModeSf1Specified { get { return lampModeSf1FieldSpecified; } set { lampModeSf1FieldSpecified = value; } }
    public bool lampModeSf2 { get { return lampModeSf2Field; } set { lampModeSf2Field = value; } }
    [XmlIgnore] public bool lampModeSf2Specified { get { return lampModeSf2FieldSpecified; } set { lampModeSf2FieldSpecified = value; } }
    public bool lampModeSf3 { get { return lampModeSf3Field; } set { lampModeSf3Field = value; } }
    [XmlIgnore] public bool lampModeSf3Specified { get { return lampModeSf3FieldSpecified; } set { lampModeSf3FieldSpecified = value; } }
    public bool lampModeSf4 { get { return lampModeSf4Field; } set { lampModeSf4Field = value; } }
    [XmlIgnore] public bool lampModeSf4Specified { get { return lampModeSf4FieldSpecified; } set { lampModeSf4FieldSpecified = value; } }
    public bool lampModeSf5 { get { return lampModeSf5Field; } set { lampModeSf5Field = value; } }
    [XmlIgnore] public bool lampModeSf5Specified { get { return lampModeSf5FieldSpecified; } set { lampModeSf5FieldSpecified = value; } }
    public bool lampModeSf6 { get { return lampModeSf6Field; } set { lampModeSf6Field = value; } }
    [XmlIgnore] public bool lampModeSf6Specified { get { return lampModeSf6FieldSpecified; } set { lampModeSf6FieldSpecified = value; } }
    public bool lampModeSf7 { get { return lampModeSf7Field; } set { lampModeSf7Field = value; } }
    [XmlIgnore] public bool lampModeSf7Specified { get { return lampModeSf7FieldSpecified; } set { lampModeSf7FieldSpecified = value; } }
    public bool lampModeSf8 { get { return lampModeSf8Field; } set { lampModeSf8Field = value; } }
    [XmlIgnore] public bool lampModeSf8Specified { get { return lampModeSf8FieldSpecified; } set { lampModeSf8FieldSpecified = value; } }
    public bool lampModeSf9 { get { return lampModeSf9Field; } set { lampModeSf9Field = value; } }
    [XmlIgnore] public bool lampModeSf9Specified { get { return lampModeSf9FieldSpecified; } set { lampModeSf9FieldSpecified = value; } }
    public bool lampModeSf10 { get { return lampModeSf10Field; } set { lampModeSf10Field = value; } }
    [XmlIgnore] public bool lampModeSf10Specified { get { return lampModeSf10FieldSpecified; } set { lampModeSf10FieldSpecified = value; } }
    public bool lampModeSf11 { get { return lampModeSf11Field; } set { lampModeSf11Field = value; } }
    [XmlIgnore] public bool lampModeSf11Specified { get { return lampModeSf11FieldSpecified; } set { lampModeSf11FieldSpecified = value; } }
    public bool lampModeSf12 { get { return lampModeSf12Field; } set { lampModeSf12Field = value; } }
    [XmlIgnore] public bool lampModeSf12Specified { get { return lampModeSf12FieldSpecified; } set { lampModeSf12FieldSpecified = value; } }
    public bool lampModeSf13 { get { return lampModeSf13Field; } set { lampModeSf13Field = value; } }
    [XmlIgnore] public bool lampModeSf13Specified { get { return lampModeSf13FieldSpecified; } set { lampModeSf13FieldSpecified = value; } }
    public bool lampModeSf14 { get { return lampModeSf14Field; } set { lampModeSf14Field = value; } }
    [XmlIgnore] public bool lampModeSf14Specified { get { return lampModeSf14FieldSpecified; } set { lampModeSf14FieldSpecified = value; } }
    public bool lampModeSf15 { get { return lampModeSf15Field; } set { lampModeSf15Field = value; } }
    [XmlIgnore] public bool lampModeSf15Specified { get { return lampModeSf15FieldSpecified; } set { lampModeSf15FieldSpecified = value; } }
    public bool lampModeSf16 { get { return lampModeSf16Field; } set { lampModeSf16Field = value; } }
    [XmlIgnore] public bool lampModeSf16Specified { get { return lampModeSf16FieldSpecified; } set { lampModeSf16FieldSpecified = value; } }
    public bool lampModeSf17 { get { return lampModeSf17Field; } set { lampModeSf17Field = value; } }
    [XmlIgnore] public bool lampModeSf17Specified { get { return lampModeSf17FieldSpecified; } set { lampModeSf17FieldSpecified = value; } }
    public bool lampModeSf18 { get { return lampModeSf18Field; } set { lampModeSf18Field = value; } }
    [XmlIgnore] public bool lampModeSf18Specified { get { return lampModeSf18FieldSpecified; } set { lampModeSf18FieldSpecified = value; } }
    public bool lampModeSf19 { get { return lampModeSf19Field; } set { lampModeSf19Field = value; } }
    [XmlIgnore] public bool lampModeSf19Specified { get { return lampModeSf19FieldSpecified; } set { lampModeSf19FieldSpecified = value; } }
    public bool lampModeSf20 { get { return lampModeSf20Field; } set { lampModeSf20Field = value; } }
    [XmlIgnore] public bool lampModeSf20Specified { get { return lampModeSf20FieldSpecified; } set { lampModeSf20FieldSpecified = value; } }
    public bool lampModeSf21 { get { return lampModeSf21Field; } set { lampModeSf21Field = value; } }
    [XmlIgnore] public bool lampModeSf21Specified { get { return lampModeSf21FieldSpecified; } set { lampModeSf21FieldSpecified = value; } }
    public bool lampModeSf22 { get { return lampModeSf22Field; } set { lampModeSf22Field = value; } }
    [XmlIgnore] public bool lampModeSf22Specified { get { return lampModeSf22FieldSpecified; } set { lampModeSf22FieldSpecified = value; } }
    public bool lampModeSf23 { get { return lampModeSf23Field; } set { lampModeSf23Field = value; } }
    [XmlIgnore] public bool lampModeSf23Specified { get { return lampModeSf23FieldSpecified; } set { lampModeSf23FieldSpecified = value; } }
    public bool lampModeSf24 { get { return lampModeSf24Field; } set { lampModeSf24Field = value; } }
    [XmlIgnore] public bool lampModeSf24Specified { get { return lampModeSf24FieldSpecified; } set { lampModeSf24FieldSpecified = value; } }
    public bool lampModeSf25 { get { return lampModeSf25Field; } set { lampModeSf25Field = value; } }
    [XmlIgnore] public bool lampModeSf25Specified { get { return lampModeSf25FieldSpecified; } set { lampModeSf25FieldSpecified = value; } }
    public bool lampModeSf26 { get { return lampModeSf26Field; } set { lampModeSf26Field = value; } }
    [XmlIgnore] public bool lampModeSf26Specified { get { return lampModeSf26FieldSpecified; } set { lampModeSf26FieldSpecified = value; } }
    public bool lampModeSf27 { get { return lampModeSf27Field; } set { lampModeSf27Field = value; } }
    [XmlIgnore] public bool lampModeSf27Specified { get { return lampModeSf27FieldSpecified; } set { lampModeSf27FieldSpecified = value; } }
    public bool lampModeSf28 { get { return lampModeSf28Field; } set { lampModeSf28Field = value; } }
    [XmlIgnore] public bool lampModeSf28Specified { get { return lampModeSf28FieldSpecified; } set { lampModeSf28FieldSpecified = value; } }
    public bool lampModeSf29 { get { return lampModeSf29Field; } set { lampModeSf29Field = value; } }
    [XmlIgnore] public bool lampModeSf29Specified { get { return lampModeSf29FieldSpecified; } set { lampModeSf29FieldSpecified = value; } }
    public bool lampModeSf30 { get { return lampModeSf30Field; } set { lampModeSf30Field = value; } }
    [XmlIgnore] public bool lampModeSf30Specified { get { return lampModeSf30FieldSpecified; } set { lampModeSf30FieldSpecified = value; } }
    public bool lampModeSf31 { get { return lampModeSf31Field; } set { lampModeSf31Field = value; } }
    [XmlIgnore] public bool lampModeSf31Specified { get { return lampModeSf31FieldSpecified; } set { lampModeSf31FieldSpecified = value; } }
    public bool lampModeSf32 { get { return lampModeSf32Field; } set { lampModeSf32Field = value; } }
    [XmlIgnore] public bool lampModeSf32Specified { get { return lampModeSf32FieldSpecified; } set { lampModeSf32FieldSpecified = value; } }
    public bool lampModeSf33 { get { return lampModeSf33Field; } set { lampModeSf33Field = value; } }
    [XmlIgnore] public bool lampModeSf33Specified { get { return lampModeSf33FieldSpecified; } set { lampModeSf33FieldSpecified = value; } }
    public bool lampModeSf34 { get { return lampModeSf34Field; } set { lampModeSf34Field = value; } }
    [XmlIgnore] public bool lampModeSf34Specified { get { return lampModeSf34FieldSpecified; } set { lampModeSf34FieldSpecified = value; } }
    public bool lampModeSf35 { get { return lampModeSf35Field; } set { lampModeSf35Field = value; } }
    [XmlIgnore] public bool lampModeSf35Specified { get { return lampModeSf35FieldSpecified; } set { lampModeSf35FieldSpecified = value; } }
    public bool lampModeSf36 { get { return lampModeSf36Field; } set { lampModeSf36Field = value; } }
    [XmlIgnore] public bool lampModeSf36Specified { get { return lampModeSf36FieldSpecified; } set { lampModeSf36FieldSpecified = value; } }
    public bool lampModeSf37 { get { return lampModeSf37Field; } set { lampModeSf37Field = value; } }
    [XmlIgnore] public bool lampModeSf37Specified { get { return lampModeSf37FieldSpecified; } set { lampModeSf37FieldSpecified = value; } }
    public bool lampModeSf38 { get { return lampModeSf38Field; } set { lampModeSf38Field = value; } }
    [XmlIgnore] public bool lampModeSf38Specified { get { return lampModeSf38FieldSpecified; } set { lampModeSf38FieldSpecified = value; } }
    public bool lampModeSf39 { get { return lampModeSf39Field; } set { lampModeSf39Field = value; } }
    [XmlIgnore] public bool lampModeSf39Specified { get { return lampModeSf39FieldSpecified; } set { lampModeSf39FieldSpecified = value; } }
    public bool lampModeSf40 { get { return lampModeSf40Field; } set { lampModeSf40Field = value; } }
    [XmlIgnore] public bool lampModeSf40Specified { get { return lampModeSf40FieldSpecified; } set { lampModeSf40FieldSpecified = value; } }
    public bool lampModeSf41 { get { return lampModeSf41Field; } set { lampModeSf41Field = value; } }
    [XmlIgnore] public bool lampModeSf41Specified { get { return lampModeSf41FieldSpecified; } set { lampModeSf41FieldSpecified = value; } }
    public bool lampModeSf42 { get { return lampModeSf42Field; } set { lampModeSf42Field = value; } }
    [XmlIgnore] public bool lampModeSf42Specified { get { return lampModeSf42FieldSpecified; } set { lampModeSf42FieldSpecified = value; } }
    public bool lampModeSf43 { get { return lampModeSf43Field; } set { lampModeSf43Field = value; } }
    [XmlIgnore] public bool lampModeSf43Specified { get { return lampModeSf43FieldSpecified; } set { lampModeSf43FieldSpecified = value; } }
    public bool lampModeSf44 { get { return lampModeSf44Field; } set { lampModeSf44Field = value; } }
    [XmlIgnore] public bool lampModeSf44Specified { get { return lampModeSf44FieldSpecified; } set { lampModeSf44FieldSpecified = value; } }
    public bool lampModeSf45 { get { return lampModeSf45Field; } set { lampModeSf45Field = value; } }
    [XmlIgnore] public bool lampModeSf45Specified { get { return lampModeSf45FieldSpecified; } set { lampModeSf45FieldSpecified = value; } }
    public bool lampModeSf46 { get { return lampModeSf46Field; } set { lampModeSf46Field = value; } }
    [XmlIgnore] public bool lampModeSf46Specified { get { return lampModeSf46FieldSpecified; } set { lampModeSf46FieldSpecified = value; } }
    public bool lampModeSf47 { get { return lampModeSf47Field; } set { lampModeSf47Field = value; } }
    [XmlIgnore] public bool lampModeSf47Specified { get { return lampModeSf47FieldSpecified; } set { lampModeSf47FieldSpecified = value; } }
    public bool lampModeSf48 { get { return lampModeSf48Field; } set { lampModeSf48Field = value; } }
    [XmlIgnore] public bool lampModeSf48Specified { get { return lampModeSf48FieldSpecified; } set { lampModeSf48FieldSpecified = value; } }
    public bool lampModeSf49 { get { return lampModeSf49Field; } set { lampModeSf49Field = value; } }
    [XmlIgnore] public bool lampModeSf49Specified { get { return lampModeSf49FieldSpecified; } set { lampModeSf49FieldSpecified = value; } }
    public bool lampModeSf50 { get { return lampModeSf50Field; } set { lampModeSf50Field = value; } }
    [XmlIgnore] public bool lampModeSf50Specified { get { return lampModeSf50FieldSpecified; } set { lampModeSf50FieldSpecified = value; } }
    public bool lampModeSf51 { get { return lampModeSf51Field; } set { lampModeSf51Field = value; } }
    [XmlIgnore] public bool lampModeSf51Specified { get { return lampModeSf51FieldSpecified; } set { lampModeSf51FieldSpecified = value; } }
    public bool lampModeSf52 { get { return lampModeSf52Field; } set { lampModeSf52Field = value; } }
    [XmlIgnore] public bool lampModeSf52Specified { get { return lampModeSf52FieldSpecified; } set { lampModeSf52FieldSpecified = value; } }
    public bool lampModeSf53 { get { return lampModeSf53Field; } set { lampModeSf53Field = value; } }
    [XmlIgnore] public bool lampModeSf53Specified { get { return lampModeSf53FieldSpecified; } set { lampModeSf53FieldSpecified = value; } }
    public bool lampModeSf54 { get { return lampModeSf54Field; } set { lampModeSf54Field = value; } }
    [XmlIgnore] public bool lampModeSf54Specified { get { return lampModeSf54FieldSpecified; } set { lampModeSf54FieldSpecified = value; } }
    public bool lampModeSf55 { get { return lampModeSf55Field; } set { lampModeSf55Field = value; } }
    [XmlIgnore] public bool lampModeSf55Specified { get { return lampModeSf55FieldSpecified; } set { lampModeSf55FieldSpecified = value; } }
    public bool lampModeSf56 { get { return lampModeSf56Field; } set { lampModeSf56Field = value; } }
    [XmlIgnore] public bool lampModeSf56Specified { get { return lampModeSf56FieldSpecified; } set { lampModeSf56FieldSpecified = value; } }
    public bool lampModeSf57 { get { return lampModeSf57Field; } set { lampModeSf57Field = value; } }
    [XmlIgnore] public bool lampModeSf57Specified { get { return lampModeSf57FieldSpecified; } set { lampModeSf57FieldSpecified = value; } }
    public bool lampModeSf58 { get { return lampModeSf58Field; } set { lampModeSf58Field = value; } }
    [XmlIgnore] public bool lampModeSf58Specified { get { return lampModeSf58FieldSpecified; } set { lampModeSf58FieldSpecified = value; } }
    public bool lampModeSf59 { get { return lampModeSf59Field; } set { lampModeSf59Field = value; } }
    [XmlIgnore] public bool lampModeSf59Specified { get { return lampModeSf59FieldSpecified; } set { lampModeSf59FieldSpecified = value; } }
    public bool lampModeSf60 { get { return lampModeSf60Field; } set { lampModeSf60Field = value; } }
    [XmlIgnore] public bool lampModeSf60Specified { get { return lampModeSf60FieldSpecified; } set { lampModeSf60FieldSpecified = value; } }
    public bool lampModeSf61 { get { return lampModeSf61Field; } set { lampModeSf61Field = value; } }
    [XmlIgnore] public bool lampModeSf61Specified { get { return lampModeSf61FieldSpecified; } set { lampModeSf61FieldSpecified = value; } }
    public bool lampModeSf62 { get { return lampModeSf62Field; } set { lampModeSf62Field = value; } }
    [XmlIgnore] public bool lampModeSf62Specified { get { return lampModeSf62FieldSpecified; } set { lampModeSf62FieldSpecified = value; } }
    public bool lampModeSf63 { get { return lampModeSf63Field; } set { lampModeSf63Field = value; } }
    [XmlIgnore] public bool lampModeSf63Specified { get { return lampModeSf63FieldSpecified; } set { lampModeSf63FieldSpecified = value; } }
    public bool lampModeSf64 { get { return lampModeSf64Field; } set { lampModeSf64Field = value; } }
    [XmlIgnore] public bool lampModeSf64Specified { get { return lampModeSf64FieldSpecified; } set { lampModeSf64FieldSpecified = value; } }
    public bool lampModeSf65 { get { return lampModeSf65Field; } set { lampModeSf65Field = value; } }
    [XmlIgnore] public bool lampModeSf65Specified { get { return lampModeSf65FieldSpecified; } set { lampModeSf65FieldSpecified = value; } }
    public bool lampModeSf66 { get { return lampModeSf66Field; } set { lampModeSf66Field = value; } }
    [XmlIgnore] public bool lampModeSf66Specified { get { return lampModeSf66FieldSpecified; } set { lampModeSf66FieldSpecified = value; } }
    public bool lampModeSf67 { get { return lampModeSf67Field; } set { lampModeSf67Field = value; } }
    [XmlIgnore] public bool lampModeSf67Specified { get { return lampModeSf67FieldSpecified; } set { lampModeSf67FieldSpecified = value; } }
    public bool lampModeSf68 { get { return lampModeSf68Field; } set { lampModeSf68Field = value; } }
    [XmlIgnore] public bool lampModeSf68Specified { get { return lampModeSf68FieldSpecified; } set { lampModeSf68FieldSpecified = value; } }
    public bool lampModeSf69 { get { return lampModeSf69Field; } set { lampModeSf69Field = value; } }
    [XmlIgnore] public bool lampModeSf69Specified { get { return lampModeSf69FieldSpecified; } set { lampModeSf69FieldSpecified = value; } }
    public bool lampModeSf70 { get { return lampModeSf70Field; } set { lampModeSf70Field = value; } }
    [XmlIgnore] public bool lampModeSf70Specified { get { return lampModeSf70FieldSpecified; } set { lampModeSf70FieldSpecified = value; } }
    public bool lampModeSf71 { get { return lampModeSf71Field; } set { lampModeSf71Field = value; } }
    [XmlIgnore] public bool lampModeSf71Specified { get { return lampModeSf71FieldSpecified; } set { lampModeSf71FieldSpecified = value; } }
    public bool lampModeSf72 { get { return lampModeSf72Field; } set { lampModeSf72Field = value; } }
    [XmlIgnore] public bool lampModeSf72Specified { get { return lampModeSf72FieldSpecified; } set { lampModeSf72FieldSpecified = value; } }
    public bool lampModeSf73 { get { return lampModeSf73Field; } set { lampModeSf73Field = value; } }
    [XmlIgnore] public bool lampModeSf73Specified { get { return lampModeSf73FieldSpecified; } set { lampModeSf73FieldSpecified = value; } }
    public bool lampModeSf74 { get { return lampModeSf74Field; } set { lampModeSf74Field = value; } }
    [XmlIgnore] public bool lampModeSf74Specified { get { return lampModeSf74FieldSpecified; } set { lampModeSf74FieldSpecified = value; } }
    public bool lampModeSf75 { get { return lampModeSf75Field; } set { lampModeSf75Field = value; } }
    [XmlIgnore] public bool lampModeSf75Specified { get { return lampModeSf75FieldSpecified; } set { lampModeSf75FieldSpecified = value; } }
    public bool lampModeSf76 { get { return lampModeSf76Field; } set { lampModeSf76Field = value; } }
    [XmlIgnore] public bool lampModeSf76Specified { get { return lampModeSf76FieldSpecified; } set { lampModeSf76FieldSpecified = value; } }
    public bool lampModeSf77 { get { return lampModeSf77Field; } set { lampModeSf77Field = value; } }
    [XmlIgnore] public bool lampModeSf77Specified { get { return lampModeSf77FieldSpecified; } set { lampModeSf77FieldSpecified = value; } }
    public bool lampModeSf78 { get { return lampModeSf78Field; } set { lampModeSf78Field = value; } }
    [XmlIgnore] public bool lampModeSf78Specified { get { return lampModeSf78FieldSpecified; } set { lampModeSf78FieldSpecified = value; } }
    public bool lampModeSf79 { get { return lampModeSf79Field; } set { lampModeSf79Field = value; } }
    [XmlIgnore] public bool lampModeSf79Specified { get { return lampModeSf79FieldSpecified; } set { lampModeSf79FieldSpecified = value; } }
    public bool lampModeSf80 { get { return lampModeSf80Field; } set { lampModeSf80Field = value; } }
    [XmlIgnore] public bool lampModeSf80Specified { get { return lampModeSf80FieldSpecified; } set { lampModeSf80FieldSpecified = value; } }
    public bool lampModeSf81 { get { return lampModeSf81Field; } set { lampModeSf81Field = value; } }
    [XmlIgnore] public bool lampModeSf81Specified { get { return lampModeSf81FieldSpecified; } set { lampModeSf81FieldSpecified = value; } }
    public bool lampModeSf82 { get { return lampModeSf82Field; } set { lampModeSf82Field = value; } }
    [XmlIgnore] public bool lampModeSf82Specified { get { return lampModeSf82FieldSpecified; } set { lampModeSf82FieldSpecified = value; } }
    public bool lampModeSf83 { get { return lampModeSf83Field; } set { lampModeSf83Field = value; } }
    [XmlIgnore] public bool lampModeSf83Specified { get { return lampModeSf83FieldSpecified; } set { lampModeSf83FieldSpecified = value; } }
    public bool lampModeSf84 { get { return lampModeSf84Field; } set { lampModeSf84Field = value; } }
    [XmlIgnore] public bool lampModeSf84Specified { get { return lampModeSf84FieldSpecified; } set { lampModeSf84FieldSpecified = value; } }
    public bool lampModeSf85 { get { return lampModeSf85Field; } set { lampModeSf85Field = value; } }
    [XmlIgnore] public bool lampModeSf85Specified { get { return lampModeSf85FieldSpecified; } set { lampModeSf85FieldSpecified = value; } }
    public bool lampModeSf86 { get { return lampModeSf86Field; } set { lampModeSf86Field = value; } }
    [XmlIgnore] public bool lampModeSf86Specified { get { return lampModeSf86FieldSpecified; } set { lampModeSf86FieldSpecified = value; } }
    public bool lampModeSf87 { get { return lampModeSf87Field; } set { lampModeSf87Field = value; } }
    [XmlIgnore] public bool lampModeSf87Specified { get { return lampModeSf87FieldSpecified; } set { lampModeSf87FieldSpecified = value; } }
    public bool lampModeSf88 { get { return lampModeSf88Field; } set { lampModeSf88Field = value; } }
    [XmlIgnore] public bool lampModeSf88Specified { get { return lampModeSf88FieldSpecified; } set { lampModeSf88FieldSpecified = value; } }
    public bool lampModeSf89 { get { return lampModeSf89Field; } set { lampModeSf89Field = value; } }
    [XmlIgnore] public bool lampModeSf89Specified { get { return lampModeSf89FieldSpecified; } set { lampModeSf89FieldSpecified = value; } }
    public bool lampModeSf90 { get { return lampModeSf90Field; } set { lampModeSf90Field = value; } }
    [XmlIgnore] public bool lampModeSf90Specified { get { return lampModeSf90FieldSpecified; } set { lampModeSf90FieldSpecified = value; } }
    public bool lampModeSf91 { get { return lampModeSf91Field; } set { lampModeSf91Field = value; } }
    [XmlIgnore] public bool lampModeSf91Specified { get { return lampModeSf91FieldSpecified; } set { lampModeSf91FieldSpecified = value; } }
    public bool lampModeSf92 { get { return lampModeSf92Field; } set { lampModeSf92Field = value; } }
    [XmlIgnore] public bool lampModeSf92Specified { get { return lampModeSf92FieldSpecified; } set { lampModeSf92FieldSpecified = value; } }
    public bool lampModeSf93 { get { return lampModeSf93Field; } set { lampModeSf93Field = value; } }
    [XmlIgnore] public bool lampModeSf93Specified { get { return lampModeSf93FieldSpecified; } set { lampModeSf93FieldSpecified = value; } }
    public bool lampModeSf94 { get { return lampModeSf94Field; } set { lampModeSf94Field = value; } }
    [XmlIgnore] public bool lampModeSf94Specified { get { return lampModeSf94FieldSpecified; } set { lampModeSf94FieldSpecified = value; } }
    public bool lampBrightnessNormal { get { return lampBrightnessNormalField; } set { lampBrightnessNormalField = value; } }
    [XmlIgnore] public bool lampBrightnessNormalSpecified { get { return lampBrightnessNormalFieldSpecified; } set { lampBrightnessNormalFieldSpecified = value; } }
    public bool lampBrightnessDim { get { return lampBrightnessDimField; } set { lampBrightnessDimField = value; } }
    [XmlIgnore] public bool lampBrightnessDimSpecified { get { return lampBrightnessDimFieldSpecified; } set { lampBrightnessDimFieldSpecified = value; } }
    public bool lampBrightnessBright { get { return lampBrightnessBrightField; } set { lampBrightnessBrightField = value; } }
    [XmlIgnore] public bool lampBrightnessBrightSpecified { get { return lampBrightnessBrightFieldSpecified; } set { lampBrightnessBrightFieldSpecified = value; } }
    public bool lampColorNoColor { get { return lampColorNoColorField; } set { lampColorNoColorField = value; } }
    [XmlIgnore] public bool lampColorNoColorSpecified { get { return lampColorNoColorFieldSpecified; } set { lampColorNoColorFieldSpecified = value; } }
    public bool lampColorRed { get { return lampColorRedField; } set { lampColorRedField = value; } }
    [XmlIgnore] public bool lampColorRedSpecified { get { return lampColorRedFieldSpecified; } set { lampColorRedFieldSpecified = value; } }
    public bool lampColorYellow { get { return lampColorYellowField; } set { lampColorYellowField = value; } }
    [XmlIgnore] public bool lampColorYellowSpecified { get { return lampColorYellowFieldSpecified; } set { lampColorYellowFieldSpecified = value; } }
    public bool lampColorGreen { get { return lampColorGreenField; } set { lampColorGreenField = value; } }
    [XmlIgnore] public bool lampColorGreenSpecified { get { return lampColorGreenFieldSpecified; } set { lampColorGreenFieldSpecified = value; } }
    public bool lampColorBlue { get { return lampColorBlueField; } set { lampColorBlueField = value; } }
    [XmlIgnore] public bool lampColorBlueSpecified { get { return lampColorBlueFieldSpecified; } set { lampColorBlueFieldSpecified = value; } }
    public bool lampColorReserved { get { return lampColorReservedField; } set { lampColorReservedField = value; } }
    [XmlIgnore] public bool lampColorReservedSpecified { get { return lampColorReservedFieldSpecified; } set { lampColorReservedFieldSpecified = value; } }
    public bool lampColorSf0 { get { return lampColorSf0Field; } set { lampColorSf0Field = value; } }
    [XmlIgnore] public bool lampColorSf0Specified { get { return lampColorSf0FieldSpecified; } set { lampColorSf0FieldSpecified = value; } }
    public bool lampColorSf1 { get { return lampColorSf1Field; } set { lampColorSf1Field = value; } }
    [XmlIgnore] public bool lampColorSf1Specified { get { return lampColorSf1FieldSpecified; } set { lampColorSf1FieldSpecified = value; } }
    public bool lampColorSf2 { get { return lampColorSf2Field; } set { lampColorSf2Field = value; } }
    [XmlIgnore] public bool lampColorSf2Specified { get { return lampColorSf2FieldSpecified; } set { lampColorSf2FieldSpecified = value; } }
    public bool lampColorSf3 { get { return lampColorSf3Field; } set { lampColorSf3Field = value; } }
    [XmlIgnore] public bool lampColorSf3Specified { get { return lampColorSf3FieldSpecified; } set { lampColorSf3FieldSpecified = value; } }
    public bool lampColorSf4 { get { return lampColorSf4Field; } set { lampColorSf4Field = value; } }
    [XmlIgnore] public bool lampColorSf4Specified { get { return lampColorSf4FieldSpecified; } set { lampColorSf4FieldSpecified = value; } }
    public bool lampColorSf5 { get { return lampColorSf5Field; } set { lampColorSf5Field = value; } }
    [XmlIgnore] public bool lampColorSf5Specified { get { return lampColorSf5FieldSpecified; } set { lampColorSf5FieldSpecified = value; } }
    public bool lampColorSf6 { get { return lampColorSf6Field; } set { lampColorSf6Field = value; } }
    [XmlIgnore] public bool lampColorSf6Specified { get { return lampColorSf6FieldSpecified; } set { lampColorSf6FieldSpecified = value; } }
    public bool lampColorSf7 { get { return lampColorSf7Field; } set { lampColorSf7Field = value; } }
    [XmlIgnore] public bool lampColorSf7Specified { get { return lampColorSf7FieldSpecified; } set { lampColorSf7FieldSpecified = value; } }
    public bool lampColorSf8 { get { return lampColorSf8Field; } set { lampColorSf8Field = value; } }
    [XmlIgnore] public bool lampColorSf8Specified { get { return lampColorSf8FieldSpecified; } set { lampColorSf8FieldSpecified = value; } }
    public bool lampColorSf9 { get { return lampColorSf9Field; } set { lampColorSf9Field = value; } }
    [XmlIgnore] public bool lampColorSf9Specified { get { return lampColorSf9FieldSpecified; } set { lampColorSf9FieldSpecified = value; } }
    public bool lampColorSf10 { get { return lampColorSf10Field; } set { lampColorSf10Field = value; } }
    [XmlIgnore] public bool lampColorSf10Specified { get { return lampColorSf10FieldSpecified; } set { lampColorSf10FieldSpecified = value; } }
    public bool lampColorSf11 { get { return lampColorSf11Field; } set { lampColorSf11Field = value; } }
    [XmlIgnore] public bool lampColorSf11Specified { get { return lampColorSf11FieldSpecified; } set { lampColorSf11FieldSpecified = value; } }
    public bool lampColorSf12 { get { return lampColorSf12Field; } set { lampColorSf12Field = value; } }
    [XmlIgnore] public bool lampColorSf12Specified { get { return lampColorSf12FieldSpecified; } set { lampColorSf12FieldSpecified = value; } }
    public bool lampColorSf13 { get { return lampColorSf13Field; } set { lampColorSf13Field = value; } }
    [XmlIgnore] public bool lampColorSf13Specified { get { return lampColorSf13FieldSpecified; } set { lampColorSf13FieldSpecified = value; } }
    public bool lampColorSf14 { get { return lampColorSf14Field; } set { lampColorSf14Field = value; } }
    [XmlIgnore] public bool lampColorSf14Specified { get { return lampColorSf14FieldSpecified; } set { lampColorSf14FieldSpecified = value; } }
    public bool lampColorSf15 { get { return lampColorSf15Field; } set { lampColorSf15Field = value; } }
    [XmlIgnore] public bool lampColorSf15Specified { get { return lampColorSf15FieldSpecified; } set { lampColorSf15FieldSpecified = value; } }
    public bool lampColorSf16 { get { return lampColorSf16Field; } set { lampColorSf16Field = value; } }
    [XmlIgnore] public bool lampColorSf16Specified { get { return lampColorSf16FieldSpecified; } set { lampColorSf16FieldSpecified = value; } }
    public bool lampColorSf17 { get { return lampColorSf17Field; } set { lampColorSf17Field = value; } }
    [XmlIgnore] public bool lampColorSf17Specified { get { return lampColorSf17FieldSpecified; } set { lampColorSf17FieldSpecified = value; } }
    public bool lampColorSf18 { get { return lampColorSf18Field; } set { lampColorSf18Field = value; } }
    [XmlIgnore] public bool lampColorSf18Specified { get { return lampColorSf18FieldSpecified; } set { lampColorSf18FieldSpecified = value; } }
    public bool lampColorSf19 { get { return lampColorSf19Field; } set { lampColorSf19Field = value; } }
    [XmlIgnore] public bool lampColorSf19Specified { get { return lampColorSf19FieldSpecified; } set { lampColorSf19FieldSpecified = value; } }
    public bool lampColorSf20 { get { return lampColorSf20Field; } set { lampColorSf20Field = value; } }
    [XmlIgnore] public bool lampColorSf20Specified { get { return lampColorSf20FieldSpecified; } set { lampColorSf20FieldSpecified = value; } }
    public bool lampColorSf21 { get { return lampColorSf21Field; } set { lampColorSf21Field = value; } }
    [XmlIgnore] public bool lampColorSf21Specified { get { return lampColorSf21FieldSpecified; } set { lampColorSf21FieldSpecified = value; } }
    public bool lampColorSf22 { get { return lampColorSf22Field; } set { lampColorSf22Field = value; } }
    [XmlIgnore] public bool lampColorSf22Specified { get { return lampColorSf22FieldSpecified; } set { lampColorSf22FieldSpecified = value; } }
    public bool lampColorSf23 { get { return lampColorSf23Field; } set { lampColorSf23Field = value; } }
    [XmlIgnore] public bool lampColorSf23Specified { get { return lampColorSf23FieldSpecified; } set { lampColorSf23FieldSpecified = value; } }
    public bool lampColorSf24 { get { return lampColorSf24Field; } set { lampColorSf24Field = value; } }
    [XmlIgnore] public bool lampColorSf24Specified { get { return lampColorSf24FieldSpecified; } set { lampColorSf24FieldSpecified = value; } }
    public bool lampColorSf25 { get { return lampColorSf25Field; } set { lampColorSf25Field = value; } }
    [XmlIgnore] public bool lampColorSf25Specified { get { return lampColorSf25FieldSpecified; } set { lampColorSf25FieldSpecified = value; } }
    public bool lampColorSf26 { get { return lampColorSf26Field; } set { lampColorSf26Field = value; } }
    [XmlIgnore] public bool lampColorSf26Specified { get { return lampColorSf26FieldSpecified; } set { lampColorSf26FieldSpecified = value; } }
    public bool lampColorSf27 { get { return lampColorSf27Field; } set { lampColorSf27Field = value; } }
    [XmlIgnore] public bool lampColorSf27Specified { get { return lampColorSf27FieldSpecified; } set { lampColorSf27FieldSpecified = value; } }
    public bool lampColorSf28 { get { return lampColorSf28Field; } set { lampColorSf28Field = value; } }
    [XmlIgnore] public bool lampColorSf28Specified { get { return lampColorSf28FieldSpecified; } set { lampColorSf28FieldSpecified = value; } }
    public bool lampColorSf29 { get { return lampColorSf29Field; } set { lampColorSf29Field = value; } }
    [XmlIgnore] public bool lampColorSf29Specified { get { return lampColorSf29FieldSpecified; } set { lampColorSf29FieldSpecified = value; } }
    public bool lampColorSf30 { get { return lampColorSf30Field; } set { lampColorSf30Field = value; } }
    [XmlIgnore] public bool lampColorSf30Specified { get { return lampColorSf30FieldSpecified; } set { lampColorSf30FieldSpecified = value; } }
    public bool lampColorSf31 { get { return lampColorSf31Field; } set { lampColorSf31Field = value; } }
    [XmlIgnore] public bool lampColorSf31Specified { get { return lampColorSf31FieldSpecified; } set { lampColorSf31FieldSpecified = value; } }
    public bool lampColorSf32 { get { return lampColorSf32Field; } set { lampColorSf32Field = value; } }
    [XmlIgnore] public bool lampColorSf32Specified { get { return lampColorSf32FieldSpecified; } set { lampColorSf32FieldSpecified = value; } }
    public bool lampColorSf33 { get { return lampColorSf33Field; } set { lampColorSf33Field = value; } }
    [XmlIgnore] public bool lampColorSf33Specified { get { return lampColorSf33FieldSpecified; } set { lampColorSf33FieldSpecified = value; } }
    public bool lampColorSf34 { get { return lampColorSf34Field; } set { lampColorSf34Field = value; } }
    [XmlIgnore] public bool lampColorSf34Specified { get { return lampColorSf34FieldSpecified; } set { lampColorSf34FieldSpecified = value; } }
    public bool lampColorSf35 { get { return lampColorSf35Field; } set { lampColorSf35Field = value; } }
    [XmlIgnore] public bool lampColorSf35Specified { get { return lampColorSf35FieldSpecified; } set { lampColorSf35FieldSpecified = value; } }
    public bool lampColorSf36 { get { return lampColorSf36Field; } set { lampColorSf36Field = value; } }
    [XmlIgnore] public bool lampColorSf36Specified { get { return lampColorSf36FieldSpecified; } set { lampColorSf36FieldSpecified = value; } }
    public bool lampColorSf37 { get { return lampColorSf37Field; } set { lampColorSf37Field = value; } }
    [XmlIgnore] public bool lampColorSf37Specified { get { return lampColorSf37FieldSpecified; } set { lampColorSf37FieldSpecified = value; } }
    public bool lampColorSf38 { get { return lampColorSf38Field; } set { lampColorSf38Field = value; } }
    [XmlIgnore] public bool lampColorSf38Specified { get { return lampColorSf38FieldSpecified; } set { lampColorSf38FieldSpecified = value; } }
    public bool lampColorSf39 { get { return lampColorSf39Field; } set { lampColorSf39Field = value; } }
    [XmlIgnore] public bool lampColorSf39Specified { get { return lampColorSf39FieldSpecified; } set { lampColorSf39FieldSpecified = value; } }
    public bool lampColorSf40 { get { return lampColorSf40Field; } set { lampColorSf40Field = value; } }
    [XmlIgnore] public bool lampColorSf40Specified { get { return lampColorSf40FieldSpecified; } set { lampColorSf40FieldSpecified = value; } }
    public bool lampColorSf41 { get { return lampColorSf41Field; } set { lampColorSf41Field = value; } }
    [XmlIgnore] public bool lampColorSf41Specified { get { return lampColorSf41FieldSpecified; } set { lampColorSf41FieldSpecified = value; } }
    public bool lampColorSf42 { get { return lampColorSf42Field; } set { lampColorSf42Field = value; } }
    [XmlIgnore] public bool lampColorSf42Specified { get { return lampColorSf42FieldSpecified; } set { lampColorSf42FieldSpecified = value; } }
    public bool lampColorSf43 { get { return lampColorSf43Field; } set { lampColorSf43Field = value; } }
    [XmlIgnore] public bool lampColorSf43Specified { get { return lampColorSf43FieldSpecified; } set { lampColorSf43FieldSpecified = value; } }
    public bool lampColorSf44 { get { return lampColorSf44Field; } set { lampColorSf44Field = value; } }
    [XmlIgnore] public bool lampColorSf44Specified { get { return lampColorSf44FieldSpecified; } set { lampColorSf44FieldSpecified = value; } }
    public bool lampColorSf45 { get { return lampColorSf45Field; } set { lampColorSf45Field = value; } }
    [XmlIgnore] public bool lampColorSf45Specified { get { return lampColorSf45FieldSpecified; } set { lampColorSf45FieldSpecified = value; } }
    public bool lampColorSf46 { get { return lampColorSf46Field; } set { lampColorSf46Field = value; } }
    [XmlIgnore] public bool lampColorSf46Specified { get { return lampColorSf46FieldSpecified; } set { lampColorSf46FieldSpecified = value; } }
    public bool lampColorSf47 { get { return lampColorSf47Field; } set { lampColorSf47Field = value; } }
    [XmlIgnore] public bool lampColorSf47Specified { get { return lampColorSf47FieldSpecified; } set { lampColorSf47FieldSpecified = value; } }
    public bool lampColorSf48 { get { return lampColorSf48Field; } set { lampColorSf48Field = value; } }
    [XmlIgnore] public bool lampColorSf48Specified { get { return lampColorSf48FieldSpecified; } set { lampColorSf48FieldSpecified = value; } }
    public bool lampColorSf49 { get { return lampColorSf49Field; } set { lampColorSf49Field = value; } }
    [XmlIgnore] public bool lampColorSf49Specified { get { return lampColorSf49FieldSpecified; } set { lampColorSf49FieldSpecified = value; } }
    public bool lampColorSf50 { get { return lampColorSf50Field; } set { lampColorSf50Field = value; } }
    [XmlIgnore] public bool lampColorSf50Specified { get { return lampColorSf50FieldSpecified; } set { lampColorSf50FieldSpecified = value; } }
    public bool lampColorSf51 { get { return lampColorSf51Field; } set { lampColorSf51Field = value; } }
    [XmlIgnore] public bool lampColorSf51Specified { get { return lampColorSf51FieldSpecified; } set { lampColorSf51FieldSpecified = value; } }
    public bool lampColorSf52 { get { return lampColorSf52Field; } set { lampColorSf52Field = value; } }
    [XmlIgnore] public bool lampColorSf52Specified { get { return lampColorSf52FieldSpecified; } set { lampColorSf52FieldSpecified = value; } }
    public bool lampColorSf53 { get { return lampColorSf53Field; } set { lampColorSf53Field = value; } }
    [XmlIgnore] public bool lampColorSf53Specified { get { return lampColorSf53FieldSpecified; } set { lampColorSf53FieldSpecified = value; } }
    public bool lampColorSf54 { get { return lampColorSf54Field; } set { lampColorSf54Field = value; } }
    [XmlIgnore] public bool lampColorSf54Specified { get { return lampColorSf54FieldSpecified; } set { lampColorSf54FieldSpecified = value; } }
    public bool lampColorSf55 { get { return lampColorSf55Field; } set { lampColorSf55Field = value; } }
    [XmlIgnore] public bool lampColorSf55Specified { get { return lampColorSf55FieldSpecified; } set { lampColorSf55FieldSpecified = value; } }
    public bool lampColorSf56 { get { return lampColorSf56Field; } set { lampColorSf56Field = value; } }
    [XmlIgnore] public bool lampColorSf56Specified { get { return lampColorSf56FieldSpecified; } set { lampColorSf56FieldSpecified = value; } }
    public bool lampColorSf57 { get { return lampColorSf57Field; } set { lampColorSf57Field = value; } }
    [XmlIgnore] public bool lampColorSf57Specified { get { return lampColorSf57FieldSpecified; } set { lampColorSf57FieldSpecified = value; } }
    public bool lampColorSf58 { get { return lampColorSf58Field; } set { lampColorSf58Field = value; } }
    [XmlIgnore] public bool lampColorSf58Specified { get { return lampColorSf58FieldSpecified; } set { lampColorSf58FieldSpecified = value; } }
    public bool lampColorSf59 { get { return lampColorSf59Field; } set { lampColorSf59Field = value; } }
    [XmlIgnore] public bool lampColorSf59Specified { get { return lampColorSf59FieldSpecified; } set { lampColorSf59FieldSpecified = value; } }
    public bool lampColorSf60 { get { return lampColorSf60Field; } set { lampColorSf60Field = value; } }
    [XmlIgnore] public bool lampColorSf60Specified { get { return lampColorSf60FieldSpecified; } set { lampColorSf60FieldSpecified = value; } }
    public bool lampColorSf61 { get { return lampColorSf61Field; } set { lampColorSf61Field = value; } }
    [XmlIgnore] public bool lampColorSf61Specified { get { return lampColorSf61FieldSpecified; } set { lampColorSf61FieldSpecified = value; } }
    public bool lampColorSf62 { get { return lampColorSf62Field; } set { lampColorSf62Field = value; } }
    [XmlIgnore] public bool lampColorSf62Specified { get { return lampColorSf62FieldSpecified; } set { lampColorSf62FieldSpecified = value; } }
    public bool lampColorSf63 { get { return lampColorSf63Field; } set { lampColorSf63Field = value; } }
    [XmlIgnore] public bool lampColorSf63Specified { get { return lampColorSf63FieldSpecified; } set { lampColorSf63FieldSpecified = value; } }
    public bool lampColorSf64 { get { return lampColorSf64Field; } set { lampColorSf64Field = value; } }
    [XmlIgnore] public bool lampColorSf64Specified { get { return lampColorSf64FieldSpecified; } set { lampColorSf64FieldSpecified = value; } }
    public bool lampColorSf65 { get { return lampColorSf65Field; } set { lampColorSf65Field = value; } }
    [XmlIgnore] public bool lampColorSf65Specified { get { return lampColorSf65FieldSpecified; } set { lampColorSf65FieldSpecified = value; } }
    public bool lampColorSf66 { get { return lampColorSf66Field; } set { lampColorSf66Field = value; } }
    [XmlIgnore] public bool lampColorSf66Specified { get { return lampColorSf66FieldSpecified; } set { lampColorSf66FieldSpecified = value; } }
    public bool lampColorSf67 { get { return lampColorSf67Field; } set { lampColorSf67Field = value; } }
    [XmlIgnore] public bool lampColorSf67Specified { get { return lampColorSf67FieldSpecified; } set { lampColorSf67FieldSpecified = value; } }
    public bool lampColorSf68 { get { return lampColorSf68Field; } set { lampColorSf68Field = value; } }
    [XmlIgnore] public bool lampColorSf68Specified { get { return lampColorSf68FieldSpecified; } set { lampColorSf68FieldSpecified = value; } }
    public bool lampColorSf69 { get { return lampColorSf69Field; } set { lampColorSf69Field = value; } }
    [XmlIgnore] public bool lampColorSf69Specified { get { return lampColorSf69FieldSpecified; } set { lampColorSf69FieldSpecified = value; } }
    public bool lampColorSf70 { get { return lampColorSf70Field; } set { lampColorSf70Field = value; } }
    [XmlIgnore] public bool lampColorSf70Specified { get { return lampColorSf70FieldSpecified; } set { lampColorSf70FieldSpecified = value; } }
    public bool lampColorSf71 { get { return lampColorSf71Field; } set { lampColorSf71Field = value; } }
    [XmlIgnore] public bool lampColorSf71Specified { get { return lampColorSf71FieldSpecified; } set { lampColorSf71FieldSpecified = value; } }
    public bool lampColorSf72 { get { return lampColorSf72Field; } set { lampColorSf72Field = value; } }
    [XmlIgnore] public bool lampColorSf72Specified { get { return lampColorSf72FieldSpecified; } set { lampColorSf72FieldSpecified = value; } }
    public bool lampColorSf73 { get { return lampColorSf73Field; } set { lampColorSf73Field = value; } }
    [XmlIgnore] public bool lampColorSf73Specified { get { return lampColorSf73FieldSpecified; } set { lampColorSf73FieldSpecified = value; } }
    public bool lampColorSf74 { get { return lampColorSf74Field; } set { lampColorSf74Field = value; } }
    [XmlIgnore] public bool lampColorSf74Specified { get { return lampColorSf74FieldSpecified; } set { lampColorSf74FieldSpecified = value; } }
    public bool lampColorSf75 { get { return lampColorSf75Field; } set { lampColorSf75Field = value; } }
    [XmlIgnore] public bool lampColorSf75Specified { get { return lampColorSf75FieldSpecified; } set { lampColorSf75FieldSpecified = value; } }
    public bool lampColorSf76 { get { return lampColorSf76Field; } set { lampColorSf76Field = value; } }
    [XmlIgnore] public bool lampColorSf76Specified { get { return lampColorSf76FieldSpecified; } set { lampColorSf76FieldSpecified = value; } }
    public bool lampColorSf77 { get { return lampColorSf77Field; } set { lampColorSf77Field = value; } }
    [XmlIgnore] public bool lampColorSf77Specified { get { return lampColorSf77FieldSpecified; } set { lampColorSf77FieldSpecified = value; } }
    public bool lampColorSf78 { get { return lampColorSf78Field; } set { lampColorSf78Field = value; } }
    [XmlIgnore] public bool lampColorSf78Specified { get { return lampColorSf78FieldSpecified; } set { lampColorSf78FieldSpecified = value; } }
    public bool lampColorSf79 { get { return lampColorSf79Field; } set { lampColorSf79Field = value; } }
    [XmlIgnore] public bool lampColorSf79Specified { get { return lampColorSf79FieldSpecified; } set { lampColorSf79FieldSpecified = value; } }
    public bool lampColorSf80 { get { return lampColorSf80Field; } set { lampColorSf80Field = value; } }
    [XmlIgnore] public bool lampColorSf80Specified { get { return lampColorSf80FieldSpecified; } set { lampColorSf80FieldSpecified = value; } }
    public bool lampColorSf81 { get { return lampColorSf81Field; } set { lampColorSf81Field = value; } }
    [XmlIgnore] public bool lampColorSf81Specified { get { return lampColorSf81FieldSpecified; } set { lampColorSf81FieldSpecified = value; } }
    public bool lampColorSf82 { get { return lampColorSf82Field; } set { lampColorSf82Field = value; } }
    [XmlIgnore] public bool lampColorSf82Specified { get { return lampColorSf82FieldSpecified; } set { lampColorSf82FieldSpecified = value; } }
    public bool lampColorSf83 { get { return lampColorSf83Field; } set { lampColorSf83Field = value; } }
    [XmlIgnore] public bool lampColorSf83Specified { get { return lampColorSf83FieldSpecified; } set { lampColorSf83FieldSpecified = value; } }
    public bool lampColorSf84 { get { return lampColorSf84Field; } set { lampColorSf84Field = value; } }
    [XmlIgnore] public bool lampColorSf84Specified { get { return lampColorSf84FieldSpecified; } set { lampColorSf84FieldSpecified = value; } }
    public bool lampColorSf85 { get { return lampColorSf85Field; } set { lampColorSf85Field = value; } }
    [XmlIgnore] public bool lampColorSf85Specified { get { return lampColorSf85FieldSpecified; } set { lampColorSf85FieldSpecified = value; } }
    public bool lampColorSf86 { get { return lampColorSf86Field; } set { lampColorSf86Field = value; } }
    [XmlIgnore] public bool lampColorSf86Specified { get { return lampColorSf86FieldSpecified; } set { lampColorSf86FieldSpecified = value; } }
    public bool lampColorSf87 { get { return lampColorSf87Field; } set { lampColorSf87Field = value; } }
    [XmlIgnore] public bool lampColorSf87Specified { get { return lampColorSf87FieldSpecified; } set { lampColorSf87FieldSpecified = value; } }
    public bool lampColorSf88 { get { return lampColorSf88Field; } set { lampColorSf88Field = value; } }
    [XmlIgnore] public bool lampColorSf88Specified { get { return lampColorSf88FieldSpecified; } set { lampColorSf88FieldSpecified = value; } }
    public bool lampColorSf89 { get { return lampColorSf89Field; } set { lampColorSf89Field = value; } }
    [XmlIgnore] public bool lampColorSf89Specified { get { return lampColorSf89FieldSpecified; } set { lampColorSf89FieldSpecified = value; } }
    public bool lampColorSf90 { get { return lampColorSf90Field; } set { lampColorSf90Field = value; } }
    [XmlIgnore] public bool lampColorSf90Specified { get { return lampColorSf90FieldSpecified; } set { lampColorSf90FieldSpecified = value; } }
    public bool lampColorSf91 { get { return lampColorSf91Field; } set { lampColorSf91Field = value; } }
    [XmlIgnore] public bool lampColorSf91Specified { get { return lampColorSf91FieldSpecified; } set { lampColorSf91FieldSpecified = value; } }
    public bool lampColorSf92 { get { return lampColorSf92Field; } set { lampColorSf92Field = value; } }
    [XmlIgnore] public bool lampColorSf92Specified { get { return lampColorSf92FieldSpecified; } set { lampColorSf92FieldSpecified = value; } }
    public bool lampColorSf93 { get { return lampColorSf93Field; } set { lampColorSf93Field = value; } }
    [XmlIgnore] public bool lampColorSf93Specified { get { return lampColorSf93FieldSpecified; } set { lampColorSf93FieldSpecified = value; } }
    public bool lampColorSf94 { get { return lampColorSf94Field; } set { lampColorSf94Field = value; } }
    [XmlIgnore] public bool lampColorSf94Specified { get { return lampColorSf94FieldSpecified; } set { lampColorSf94FieldSpecified = value; } }
    public bool privateData { get { return privateDataField; } set { privateDataField = value; } }
    [XmlIgnore] public bool privateDataSpecified { get { return privateDataFieldSpecified; } set { privateDataFieldSpecified = value; } }
    public bool privateDataInAck { get { return privateDataInAckField; } set { privateDataInAckField = value; } }
    [XmlIgnore] public bool privateDataInAckSpecified { get { return privateDataInAckFieldSpecified; } set { privateDataInAckFieldSpecified = value; } }
    public bool ackModelMultiStep { get { return ackModelMultiStepField; } set { ackModelMultiStepField = value; } }
    [XmlIgnore] public bool ackModelMultiStepSpecified { get { return ackModelMultiStepFieldSpecified; } set { ackModelMultiStepFieldSpecified = value; } }
}
