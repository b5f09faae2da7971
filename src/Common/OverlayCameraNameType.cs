namespace CalraNia.Sdk.ControlsLib.Common
{
    // NOTE: I can't use an enum that's in another DLL as part of a control property.  I'm sure someone out there is mad enough
    //  to do it or there's a way to do it but I can't figure it out - or it's some stupid thing that smart people don't do and
    //  I'll only pay once trying and finding out how bad it really is.  By putting it here though I can use it as a control
    //   property so that's what I'll do :-)   Its more than I wanted to do but it solves the problem and its a standard.
    public enum OverlayCameraNameType
    {
        /// <summary>
        /// Kept in this assembly so it can be a control property type, which an enum from another
        /// DLL could not easily be here.
        /// </summary>
        ActualName,
        CustomName
    }
}
