/*
 * Parameterless callback signature returning a boolean, so each call yields a yes/no result.
 */
namespace HazelnutLib2
{
    public delegate bool DelegateVerifyDatabaseConnection();

}
