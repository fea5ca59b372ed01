namespace Ralrolio.Core.Domain
{
    /// <summary>
    ///     Values accessible from every module
    /// </summary>
    public static class VariablesAccesibles
    {
        /// <summary>
        ///     NIF of the sample company Ralrolio
        /// </summary>
        public const string NifRalrolio = "B00000000";
    }
}
