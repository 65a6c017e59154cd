namespace TelreRo.Common
{
    public static class Export
    {
        /// <summary>The file formats of ExportDataForm (.csv, .xml, .xls).</summary>
        public enum ExportFormat
        {
            /// <summary>
            /// Members take the values 0, 1 and 2 from their order, so inserting a member renumbers
            /// the ones after it.
            /// </summary>
            CSV,
            XML,
            XLS
        }
    }
}
