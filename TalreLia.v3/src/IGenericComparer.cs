/*
 * Comparer that also carries the object type, the column name to sort on and an integer sort
 * order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace TelreRo.Common
{
    public interface IGenericComparer : System.Collections.IComparer
    {
        System.Type ObjectType
        {
            get;
            set;
        }
        string SortColumn
        {
            get;
            set;
        }
        int SortingOrder
        {
            get;
            set;
        }
    }
}
