using System;

namespace DorveVio
{
    /// <summary>
    /// One error caught by the program: where it happened (class and method) and its text.
    /// </summary>
    public class SysaTiaError
    {
        private DateTime _timeStamp = DateTime.Now;
        private string _source = "";
        private string _method = "";
        private string _text = "";

        public SysaTiaError(string source, string method, string text)
        {
            _source = source;
            _method = method;
            _text = text;
        }

        public override string ToString()
        {
            return _timeStamp.ToString() + ": " + _source + "." + _method + ": " + _text;
        }
    }
}
