namespace CalraNia.Sdk.ControlsLib.Schema
{

    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:VideoLayoutSchema")]
    public enum ImagePaneIsMasterPane
    {
        /// <remarks/>
        @true,

        /// <remarks/>
        @false,
    }
}
