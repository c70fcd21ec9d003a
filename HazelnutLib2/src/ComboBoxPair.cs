/*
 * Pairs a display text with any value for list controls; ToString returns the text, and pairs are
 * ordered by that text.
 */
using System;

namespace HazelnutLib2
{
    public class ComboBoxPair : IComparable
    {
        private string _text;
        private object _value;

        public ComboBoxPair(string text, object value)
        {
            _text = text;
            _value = value;
        }

        public string Text 
        {
            get { return _text; }
            set { _text = value; }
        }

        public object Value 
        {
            get { return _value; }
        }

        public override string ToString()
        {
            return _text;
        }

        /// <summary>
        /// Uses string.CompareTo, a culture-sensitive comparison, on both texts. An argument that
        /// is not a ComboBoxPair, null included, throws ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is ComboBoxPair)
            {
                ComboBoxPair cmp = (ComboBoxPair)obj;
                return this.ToString().CompareTo(cmp.ToString());
            }
            else
            {
                throw new ArgumentException("Object is not a ComboBoxPair");
            }
        }

        public void setText(string text)
        {
            _text = text;
        }
    }
}
