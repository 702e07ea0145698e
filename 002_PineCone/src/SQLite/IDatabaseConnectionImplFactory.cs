/*
 * Supplies IDatabaseConnectionImpl instances without callers naming the concrete class.
 */
namespace PineCone.SQLite
{
    public interface IDatabaseConnectionImplFactory
    {
        IDatabaseConnectionImpl NewDatabaseConnectionImpl();
    }
}
