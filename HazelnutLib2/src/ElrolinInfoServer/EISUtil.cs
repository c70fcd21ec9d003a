/*
 * Static helpers with three jobs. One copies an array of AnalysisValueRange elements. Two check
 * the current Windows user: write access on a directory, and membership of the administrator role.
 * The last turns text into a string usable as a file name.
 */
using System;
using System.Security.Principal;
using System.Security.AccessControl;
using System.IO;
using HazelnutLib2.ElrolinInfoServer;

namespace HazelnutLib2.ElrolinInfoServer
{
    public static class EISUtil
    {
        /// <summary>
        /// Null input yields null, and an empty array yields a new empty array. Otherwise each
        /// element is copied through its own Clone, so a null element throws
        /// NullReferenceException.
        /// </summary>
        public static AnalysisValueRange[] cloneValueRangeArray(AnalysisValueRange[] valueRangeArray)
        {
            AnalysisValueRange[] returnValue = null;
            if (valueRangeArray != null)
            {
                if (valueRangeArray.Length > 0)
                {
                    returnValue = new AnalysisValueRange[valueRangeArray.Length];
                    for (int i = 0; i < valueRangeArray.Length; i++)
                    {
                        returnValue[i] = valueRangeArray[i].Clone();
                    }
                }
                else
                {
                    returnValue = new AnalysisValueRange[0];
                }
            }
            else { returnValue = null; }
            return returnValue;
        }

        /// <summary>
        /// Counts every rule that has all Write bits and applies to the current user or one of its groups, inherited
        /// rules included. Any such deny rule wins over any allow rule. GetAccessControl throws if
        /// the directory does not exist.
        /// </summary>
        public static bool HasWritePermissionOnDir(string path)
        {
            bool hasWrite = false;
            bool hasDenied = false;

            DirectorySecurity sec = Directory.GetAccessControl(path);
            if (sec == null) { return false; }

            // Rules are requested as SecurityIdentifier values, both explicit and inherited. That
            // lets them be compared directly with the current user's SID and group SIDs below.
            AuthorizationRuleCollection arc_ = sec.GetAccessRules(true, true, typeof(SecurityIdentifier));
            if (arc_ == null) { return false; }

            WindowsIdentity identity = WindowsIdentity.GetCurrent();

            foreach (FileSystemAccessRule acl in arc_)
            {
                // Skips rules that name neither the current user nor one of its groups.
                if (!acl.IdentityReference.Equals(identity.User) && !identity.Groups.Contains(acl.IdentityReference)) { continue; }
                // The rule must contain every Write bit. A rule granting only part of Write, such
                // as appending data alone, is ignored.
                if (((int)FileSystemRights.Write & (int)acl.FileSystemRights) == (int)FileSystemRights.Write)
                {
                    if (acl.AccessControlType == AccessControlType.Allow)
                    {
                        hasWrite = true;
                    }
                    else if (acl.AccessControlType == AccessControlType.Deny)
                    {
                        hasDenied = true;
                    }
                }
            }
            // With no matching rule, or with only deny rules, the result is false.
            return hasWrite && !hasDenied;
        }

        /// <summary>
        /// Returns false only if GetCurrent yields null. Otherwise the answer comes from the
        /// Administrators role check for the current identity.
        /// </summary>
        public static bool IsAdministrator()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            if (identity != null)
            {
                WindowsPrincipal principal = new WindowsPrincipal(identity);
                return principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            return false;
        }

        /// <summary>
        /// Examples: "Öl Temp²" becomes "Oel_Temp2", and "a/b" becomes "a-b". Umlauts are
        /// transliterated first because the later pass turns every remaining character above 127
        /// into "-", so "ß" becomes "-". A null argument throws.
        /// </summary>
        public static string filterIllegalCharacters(string proposedFileName)
        {
            string returnValue = proposedFileName;

            returnValue = returnValue.Replace("Ä", "Ae");
            returnValue = returnValue.Replace("ä", "ae");
            returnValue = returnValue.Replace("Ö", "Oe");
            returnValue = returnValue.Replace("ö", "oe");
            returnValue = returnValue.Replace("Ü", "Ue");
            returnValue = returnValue.Replace("ü", "ue");

            returnValue = returnValue.Replace("²", "2");
            returnValue = returnValue.Replace("³", "3");
            returnValue = returnValue.Replace(" ", "_");

            string filter = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());

            // Adds each non-ASCII character still present to the set of characters that will be
            // replaced by "-".
            foreach(char tmp1 in returnValue)
            {
                if (tmp1 > 127){
                    filter+=Convert.ToString(tmp1);
                }
            }
            foreach (char tmp2 in filter)
            {
                returnValue = returnValue.Replace(tmp2.ToString(), "-");
            }

            return returnValue;
        }
    }
}
