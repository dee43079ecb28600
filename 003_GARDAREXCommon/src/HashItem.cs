/*
 * Pairs a display text with a value for list-style controls, with an optional tag, a type and an
 * indexed array of extra objects; ToString returns the text so controls show it.
 */
using System;

namespace GARDAREX.Common
{
    [Serializable]
    public class HashItem
    {
        private string _Text;
        private string _Value;
        private string _Tag;
        private string _Type;

        private Object[] _Tags;

        public HashItem(string text, string value)
        {
            _Text = text;
            _Value = value;
        }

        public HashItem(string text, string value, string tag,string type,params Object[] tags)
            : this(text, value)
        {
            _Type = type;
            _Tag = tag;
            _Tags = tags;
        }

        public string Text { get { return _Text; } }
        public string Value { get { return _Value; } }
        public override string ToString() { return _Text; }

        public string Tag { get { return _Tag; } set { _Tag = value; } }
        public string Type { get { return _Type; } set { _Type = value; } }
        /// <summary>
        /// Works only on items built with the longer constructor, because the two-argument one
        /// leaves the array null; an index outside the params array throws.
        /// </summary>
        public Object this[int i]
        {
            get { return _Tags[i]; }
            set { _Tags[i] = value; }
        }

    }
}
