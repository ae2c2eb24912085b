/*
 * Gives each class type T one lazily created, shared instance through double-checked locking.
 */
namespace DriverLibrary
{
    public class Singleton<T> where T : class, new()
    {
        private static volatile T instance;
        private static object syncRoot = new object();

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // The second check stops a thread that waited on the lock from creating
                        // another instance.
                        if (instance == null)
                            instance = new T();
                    }
                }
                return instance;
            }
        }
    }
}
