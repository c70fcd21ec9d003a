namespace pririVan
{
    /// <summary>
    /// Base named by eeDataSource. eeDataSource uses no member of it, so it holds none.
    /// </summary>
    public class eeSoliton
    {
    }
}
