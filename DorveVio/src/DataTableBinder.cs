using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;

namespace DorveVio
{
    /// <summary>
    /// Limits the types that a binary DataTable or DataSet read from a file or a cache may bring to those of table data.
    /// </summary>
    internal sealed class DataTableBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type t = Type.GetType(typeName + ", " + assemblyName, false);
            Type e = t;
            while (e != null && e.IsArray) { e = e.GetElementType(); }
            if (e == null || !(e.IsPrimitive || e.IsEnum || e == typeof(string) || e == typeof(decimal) || e == typeof(DateTime) ||
                e == typeof(DateTimeOffset) || e == typeof(TimeSpan) || e == typeof(Guid) || e == typeof(DBNull) || e == typeof(object) ||
                e == typeof(Version) || e == typeof(DataTable) || e == typeof(DataSet) || e == typeof(PropertyCollection) || e == typeof(ArrayList) ||
                e == typeof(BitArray) || e == typeof(Hashtable) ||
                (e.FullName == "System.UnitySerializationHolder" && e.Assembly == typeof(object).Assembly)))
            {
                throw new SerializationException("Type not permitted: " + typeName);
            }
            return t;
        }
    }
}
