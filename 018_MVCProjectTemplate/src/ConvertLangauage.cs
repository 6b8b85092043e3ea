namespace MVCProjectTemplate
{
    /// <summary>
    /// Language of the project being converted; decides how the embedded master page is written.
    /// </summary>
    public enum ConvertLangauage
    {
        CSharp,
        VB
    }
}
