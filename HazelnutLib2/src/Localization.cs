using System;
using System.Collections;
using CydeTia;
using System.Web;

namespace HazelnutLib2
{
    /// <summary>
    /// A process-wide static cache; every caller shares one language, and Hashtable writes here are
    /// not synchronized.
    /// </summary>
    public static class Localization
    {
        private static string _language = "German";
        private static Hashtable _cache;

        /// <summary>
        /// Gets or sets the current language.
        /// </summary>
        /// <value>The current language.</value>
        public static string Language
        {
            set
            {
                // Changing the language drops all cached translations, because cache keys do not
                // include the language.
                if (value != _language)
                {
                    _cache = new Hashtable();
                }
                _language = value;
                if (_cache == null)
                {
                    _cache = new Hashtable();
                }
            }
            get
            {
                return _language;
            }
        }

        /// <summary>
        /// Gets the localized string for the corresponding string id in the current language.
        /// </summary>
        /// <paramref name="strId">String id of the string without '_HTML' suffix</paramref>
        /// <returns>Returns the translation in the current language for the corresponding string id.
        /// If _cache is null a new instance of _cache is generated.
        /// If translation for _strId is not in _cache, translation is requested.
        /// </returns>
        public static string getLocalizedString(string strId)
        {
            try
            {
                if (_cache == null)
                {
                    _cache = new Hashtable();
                }
                if (_cache.ContainsKey(strId))
                {
                    return _cache[strId].ToString();
                }

                // The string comes from MibeVelUtils and is cached after the first
                // lookup, so later changes in the repository are not seen until the language
                // changes.
                string localizedString = MibeVelUtils.getString(strId, _language);

                if (!_cache.ContainsKey(strId))
                {
                    _cache.Add(strId, localizedString);
                }

                return localizedString;
            }
            catch (Exception)
            {
                // Any failure, including a null strId, returns "n/a" instead of throwing.

                return "n/a";
            }
        }


        /// <summary>
        /// Gets the localized string for the corresponding string id in the current language.
        /// </summary>
        /// <paramref name="strId">String id of the string without '_HTML' suffix</paramref>
        /// <returns>Returns the translation in the current language for the corresponding string id.
        /// Encodes forbidden HTML characters to allow representing WITHOUT having to encode characters.
        ///
        /// If _cache is null a new instance of _cache is generated.
        /// If translation for _strId is not in _cache, translation is requested.
        /// </returns>
        public static string getLocalizedHtmlString(string strId)
        {
            try
            {
                if (_cache == null)
                {
                    _cache = new Hashtable();
                }
                // HTML-encoded entries share the same cache under a "_HTML" suffix, so they do not
                // collide with plain entries for the same id.
                if (_cache.ContainsKey(strId + "_HTML"))
                {
                    return _cache[strId + "_HTML"].ToString();
                }
                string localizedString = MibeVelUtils.getString(strId, _language);

                //encode forbidden HTML content (e.g. '<', '>')
                localizedString = HttpUtility.HtmlEncode(localizedString);

                if (!_cache.ContainsKey(strId + "_HTML"))
                {
                    _cache.Add(strId + "_HTML", localizedString);
                }


                return localizedString;
            }
            catch (Exception)
            {
                return "n/a";
            }
        }

        /// <summary>
        /// Encodes a unicode String for display on HTML websides
        /// </summary>
        /// <param name="unicodeText">The unicode String to encode</param>
        /// <returns>The encoded HTML String</returns>
        public static string getHtmlEncodedString(string unicodeText)
        {
            try
            {
                if (unicodeText != null)
                {
                    string retVal = HttpUtility.HtmlEncode(unicodeText);
                    // Only CRLF becomes a line break; a lone "\n" passes through unchanged.
                    retVal = retVal.Replace("\r\n", "<BR/>");
                    return retVal;
                }

                // null gives an empty string, not null.
                return "";
            }
            catch (Exception)
            {
                return unicodeText;
            }
        }
    }

}
