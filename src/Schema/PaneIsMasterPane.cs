namespace CalraNia.Sdk.ControlsLib.Schema
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:VideoLayoutSchema")]
    public enum PaneIsMasterPane
    {
        @true,
        @false,
    }
}
