/*
 * A factory that returns a new, unopened DatabaseConnectionImpl on each call.
 */
using PineCone.SQLite;

namespace PineCone.Droid
{
    public class DatabaseConnectionImplFactory : IDatabaseConnectionImplFactory
    {
        public IDatabaseConnectionImpl NewDatabaseConnectionImpl()
        {
            return new DatabaseConnectionImpl();
        }
    }
}
