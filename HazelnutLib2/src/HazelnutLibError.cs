/*
 * Keeps a process-wide log of library errors: addError appends HazelnutLibError records to a
 * static list, and getErrors hands that list back. Each record holds the class name, method name
 * and message it was built with.
 */
using System;

using System.Collections;


namespace HazelnutLib2
{
    public static class HazelnutLibErrors
    {
        private static ArrayList _errors;

        /// <summary>
        /// The list is created on the first call. Once it holds more than 1000 entries, only the
        /// last 900 are kept before adding, so 1001 entries become 901.
        /// </summary>
        public static void addError(HazelnutLibError error)
        {
            if (_errors == null)
            {
                _errors = new ArrayList();
            }
            else if (_errors.Count > 1000)
            {
                _errors = _errors.GetRange(_errors.Count - 900, 900);
            }
            _errors.Add(error);
        }

        /// <summary>
        /// Returns null until the first error is added; after that it returns the live list itself.
        /// </summary>
        public static ArrayList getErrors()
        {
            return _errors;
        }
    }

    public class HazelnutLibError
    {
        private String _locationClass;
        private String _locationMethod;
        private String _message;

        public HazelnutLibError()
        {
            _locationClass = "";
            _locationMethod = "";
            _message = "";
        }

        public HazelnutLibError(String locationClass, String locationMethod, String message)
        {
            _locationClass = locationClass;
            _locationMethod = locationMethod;
            _message = message;
        }

        public String ErrorClass
        {
            get
            {
                return _locationClass;
            }
        }

        public String ErrorMethod
        {
            get
            {
                return _locationMethod;
            }
        }

        public String ErrorMessage
        {
            get
            {
                return _message;
            }
        }
    }

}
