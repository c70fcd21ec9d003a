/*
 * A sortable key and caption pair, ordered by caption first and then by key when the captions
 * match.
 */
using System;

namespace DorveVio
{
    public class SortObject : IComparable
    {
        public string Key;
        public string Caption;

        public SortObject(string key, string caption)
        {
            Key = key;
            Caption = caption;
        }

        public int CompareTo(object obj)
        {
            // Any argument that is not a SortObject throws InvalidCastException here.
            SortObject o = (SortObject)obj;
            int k = Caption.CompareTo(o.Caption);
            if (k == 0)
                k = string.Compare(Key, o.Key);
            return k;
        }
    }
}
