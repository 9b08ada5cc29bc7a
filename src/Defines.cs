internal struct Defines
{
    /// <summary>
    /// Verbatim string constant naming this module.
    /// </summary>
    public const string ModuleName = @"DMMS";
}
