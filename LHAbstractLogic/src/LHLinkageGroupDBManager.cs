/*
 * Keeps one SQLite store per signed-in user for linkage groups and their related rows. The
 * Instance getter rebuilds the manager whenever the user id changes. The constructor names the
 * file after the user and creates six tables, blocking until each exists. The write helpers pass
 * straight to the async SQLite connection and return without waiting for the task.
 */
using System.Collections.Generic;
using System.Linq;
using SQLite;
using LorlaRia;
using System.Threading.Tasks;

namespace LHAbstractLogic
{
    public class LHLinkageGroupDBManager
    {
        /// <summary>
        /// 指定db文件名，在手机中保存。便于重启软件后，依然有值。
        /// </summary>
        public static readonly string fileNameDB = "LHDB";

        /// <summary>
        /// The cached manager, which Instance replaces when the user changes.
        /// </summary>
        static LHLinkageGroupDBManager instance;

        /// <summary>
        /// Built on first use, and again whenever the signed-in user has changed since, so each
        /// user's data goes to that user's file.
        /// </summary>
        public static LHLinkageGroupDBManager Instance
        {
            get
            {
                if (instance == null || instance.userId != LHUser.instance.UserId)
                {
                    instance = new LHLinkageGroupDBManager();
                }
                return instance;
            }
        }

        public readonly LHStoreWithSQLite<LHLinkageGroupDB> dbCn;

        /// <summary>
        /// The user id captured at construction; Instance compares it with the current user to
        /// detect a switch.
        /// </summary>
        readonly string userId;

        private LHLinkageGroupDBManager()
        {
            userId = LHUser.instance.UserId;
            // For example, a user id of "42" gives the file name "LHDB42".
            string filepath = fileNameDB + userId;
            this.dbCn = new LHStoreWithSQLite<LHLinkageGroupDB>(filepath);
            // Each Wait blocks until its table exists, so queries issued right after Instance
            // returns find all six tables.
            this.dbCn.DataBase.CreateTableAsync<LHLinkageGroupDB>().Wait();
            this.dbCn.DataBase.CreateTableAsync<LHLinkageDB>().Wait();
            this.dbCn.DataBase.CreateTableAsync<LHActionDB>().Wait();
            this.dbCn.DataBase.CreateTableAsync<LHConditionDB>().Wait();
            this.dbCn.DataBase.CreateTableAsync<LHParamsDB>().Wait();
            this.dbCn.DataBase.CreateTableAsync<LHActionSceneDB>().Wait();
        }

		public Task<List<LHLinkageGroupDB>> GetAllItemsAsync()
		{
			// Reads every LHLinkageGroupDB row; the task completes with the full list.
			return this.dbCn.DataBase.Table<LHLinkageGroupDB>().ToListAsync();
		}

		public Task<List<LHLinkageGroupDB>> GetItemsNotDoneAsync(string sql)
		{
			// Runs the given SQL text as passed and maps each result row onto LHLinkageGroupDB.
			return this.dbCn.DataBase.QueryAsync<LHLinkageGroupDB>(sql);
		}

        public void UpdateLinkage(LHIFTLinkageGroup linkageGroup)
        {

        }

        public void DeleteLinkage(LHIFTLinkageGroup linkageGroup)
        {
            
        }

        /// <summary>
        /// Converts each group with LHLinkageGroupDB.GetDataFromModel and hands the batch to the
        /// store wrapper's insert. An empty list leads to an insert of nothing, and a null list
        /// throws in the foreach.
        /// </summary>
        public void UpdateAllLinkageGroupList(List<LHIFTLinkageGroup> linkgroups)
        {
            List<LHLinkageGroupDB> itemsDB = new List<LHLinkageGroupDB>();
            foreach (var link in linkgroups)
            {
                var itemNew = LHLinkageGroupDB.GetDataFromModel(link);
                itemsDB.Add(itemNew);
            }
            // Returns without waiting for the insert to finish.
            this.dbCn.InsertAllItemsAsync(itemsDB);
        }

        public void QueryAll<T>(string sql)
        {
        }

        public void InsertAll<T>(List<T> items)
        {
            // Returns as soon as the insert is queued; the task is not awaited.
            this.dbCn.DataBase.InsertAllAsync(items);

        }

        public void Insert<T>(List<T> item)
        {
            this.dbCn.DataBase.InsertAllAsync(item);

        }

        public void UpdateItemAsync<T>(T item)
        {
            // UpdateAsync locates the row by its primary key; the method returns without waiting
            // for the write.
            this.dbCn.DataBase.UpdateAsync(item);
        }

        public void UpdateAllItemsAsync<T>(List<T> items)
        {
            this.dbCn.DataBase.UpdateAllAsync(items);
        }

        public void DeleteItemAsync<T>(T item)
        {
            this.dbCn.DataBase.DeleteAsync(item);
        }
    }
}
