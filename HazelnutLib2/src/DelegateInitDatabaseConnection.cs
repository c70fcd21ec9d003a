/*
 * Callback signature receiving server, instance, user, password, database name and a winAuth flag.
 */
namespace HazelnutLib2
{
    public delegate void DelegateInitDatabaseConnection(string server, string instance, string user, string password, string database, bool winAuth);

}
