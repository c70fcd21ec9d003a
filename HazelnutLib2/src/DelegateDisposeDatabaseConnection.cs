/*
 * Parameterless callback signature with no return value, matching any argument-free void method.
 */
namespace HazelnutLib2
{
    public delegate void DelegateDisposeDatabaseConnection();

}
