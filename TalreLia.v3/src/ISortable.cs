/*
 * Sorting contract with a column, a GenericComparer order and an object type.
 */
using System;

namespace TelreRo.Common
{
    public interface ISortable
    {
        string SortColumn { get; set; }
        GenericComparer.SortOrder SortingOrder { get; set; }
        Type SortObjectType { get; set; }
        void Sort();
    }
}
