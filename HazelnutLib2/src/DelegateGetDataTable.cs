/*
 * Parameterless callback signature whose target produces and returns a System.Data DataTable.
 */
using System.Data;
namespace HazelnutLib2
{
    public delegate DataTable DelegateGetDataTable();
}
