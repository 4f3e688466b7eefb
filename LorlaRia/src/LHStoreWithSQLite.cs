/*
 * Generic row store that opens one sqlite-net async connection per instance, on a database file
 * named by the caller. It forwards inserts, updates and deletes of T to that connection. Each
 * method returns the connection's Task<int> untouched, so callers await it for the affected row
 * count.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using SQLite;

namespace LorlaRia
{
    public class LHStoreWithSQLite<T>
    {
        public readonly SQLiteAsyncConnection DataBase;

        //construct
        public LHStoreWithSQLite(string fileName)
        {
            // The .db3 extension is added here. Pass "devices" to get devices.db3 at the path the
            // platform's ILHFileOperation chooses.
            string path = DependencyService.Get<ILHFileOperation>().GetLocalDBFilePath(fileName + ".db3");
            DataBase = new SQLiteAsyncConnection(path);
        }

        public Task<int> InsertAllItemsAsync(List<T> items)
        {
            return DataBase.InsertAllAsync(items);
        }

        public Task<int> InsertItemAsync(T item)
        {
            return DataBase.InsertAsync(item);
        }

        public Task<int> UpdateItemAsync(T item)
        {
            return DataBase.UpdateAsync(item);
        }

        public Task<int> UpdateAllItemsAsync(List<T> items)
        {
            return DataBase.UpdateAllAsync(items);
        }

        public Task<int> DeleteItemAsync(T item)
        {
            return DataBase.DeleteAsync(item);
        }
    }
}
