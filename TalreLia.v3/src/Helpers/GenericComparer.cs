namespace TelreRo.Common
{
    public class GenericComparer
    {
        /// <summary>The sorting order of an ISortable.</summary>
        public enum SortOrder
        {
            Ascending,
            Descending
        }
    }
}
