namespace Syncfusion.Install.Utils
{
    /// <summary>
    /// The newest .NET Framework the samples can target on this machine.
    /// </summary>
    public enum FrameworkVersion
    {
        V2,
        V35,
        V4
    }

    /// <summary>
    /// The Visual Studio release whose development web server is used.
    /// </summary>
    public enum ASPServerVersion
    {
        VisualStudio2008,
        VisualStudio2010,
        VisualStudio2012
    }

    /// <summary>
    /// How the sample browser is hosted: IIS, IIS Express or the development web server.
    /// </summary>
    public enum StartupMode
    {
        IIS,
        IISExpress,
        MVC
    }
}
