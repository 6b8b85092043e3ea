namespace MVCProjectTemplate
{
    /// <summary>
    /// Target framework of the new project, from the template's $targetframeworkversion$
    /// ("3.0", "3.5", "4.0"; anything else counts as 4.5).
    /// </summary>
    public enum TargetFramework
    {
        net30,
        net35,
        net40,
        net45
    }
}
