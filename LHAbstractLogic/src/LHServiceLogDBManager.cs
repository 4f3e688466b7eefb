/*
 * Caches service attribute logs in a local SQLite table through a shared instance. The constructor
 * opens the store and blocks until the table exists. Reads run parameterised queries, block on
 * their results, and group rows by service id. UpdateItem writes a single row as an update or an
 * insert, depending on whether its primary id is already stored. InsertAllItems bulk-inserts in
 * one transaction and skips ids that already exist. LHServiceLogDB is the row type, and its
 * primary id is the concatenation of service id, attribute and timestamp.
 */
using System;
using LorlaRia;
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;

namespace LHAbstractLogic
{
    public class LHServiceLogDBManager
    {
        public static readonly LHServiceLogDBManager Instance = new LHServiceLogDBManager();
        LHStoreWithSQLite<LHServiceLogDB> dbCn;
        public LHServiceLogDBManager()
        {
            dbCn = new LHStoreWithSQLite<LHServiceLogDB>("LHServiceLogDB");
            // Wait blocks construction until the table exists, so the queries below never run
            // against a missing table.
            dbCn.DataBase.CreateTableAsync<LHServiceLogDB>().Wait();
        }

        public Dictionary<string, List<LHServiceLog>> GetItems(List<string> sids, long startTime, long endTime)
        {
            Dictionary<string, List<LHServiceLog>> dic = new Dictionary<string, List<LHServiceLog>>();
            foreach (var serviceId in sids)
            {
                
                // Both time bounds are exclusive, and rows come back newest first.
                String strSql = "select * from LHServiceLogDB where ServiceId = ? and TimeStamp > ? and TimeStamp < ? order by TimeStamp DESC";
                List<LHServiceLogDB> dbDatas = dbCn.DataBase.QueryAsync<LHServiceLogDB>(strSql, serviceId, startTime, endTime).Result;
                List<LHServiceLog> datas = new List<LHServiceLog>();
                foreach (var data in dbDatas)
                {
                    LHServiceLog log = new LHServiceLog(data);
                    datas.Add(log);
                }
                // A service id that appears twice in sids makes Add throw an ArgumentException.
                dic.Add(serviceId, datas);
            }
            return dic;
        }

        public List<LHServiceLogDB> GetItems(string serviceId, string Attr, long startTime, long endTime)
        {
            String strSql = "select * from LHServiceLogDB where ServiceId = ? and Attr = ? and TimeStamp > ? and TimeStamp < ? order by TimeStamp DESC";
            // The null check turns a null query result into an empty list.
            return dbCn.DataBase.QueryAsync<LHServiceLogDB>(strSql, serviceId, Attr, startTime, endTime).Result ?? new List<LHServiceLogDB>();
        }

        public void UpdateItem(LHServiceLogDB logDB)
        {
            // The row is stamped with UTC time before it is written.
            logDB.LastUpdateTime = DateTime.UtcNow;
            String strSql = "select * from LHServiceLogDB where PrimaryId = ?";
            var dbData = dbCn.DataBase.QueryAsync<LHServiceLogDB>(strSql, logDB.PrimaryId).Result;

            // A stored row with the same PrimaryId means update; otherwise the row is inserted.
            if (dbData?.Count > 0)
            {              
                dbCn.DataBase.UpdateAsync(logDB);
            }
            else
            {                
                dbCn.DataBase.InsertAsync(logDB);
            }
        }

        public async Task InsertAllItems(List<LHServiceLogDB> logDBs)
        {
            var start = System.DateTime.Now;
            await dbCn.DataBase.RunInTransactionAsync((trans) =>
            {
                try
                {
                    foreach (LHServiceLogDB logDB in logDBs)
                    {
                        // OR IGNORE leaves any row that already has this PrimaryId unchanged, so a
                        // duplicate is skipped rather than overwritten.
                        string sql = "INSERT OR IGNORE INTO LHServiceLogDB (PrimaryId, ServiceId, Attr, AttrValue, TimeStamp, LastUpdateTime) VALUES(?,?,?,?,?,?)";
                        // LastUpdateTime is written as the local start time shared by the whole
                        // batch, not each row's own value.
                        trans.Execute(sql, logDB.PrimaryId, logDB.ServiceId, logDB.Attr, logDB.AttrValue, logDB.TimeStamp, start);
                    }

                    trans.Commit();
                    var end = System.DateTime.Now;
                    LHLog.Log("插入成功，用时 {0} ms", (end - start).TotalMilliseconds);
                }
                catch (Exception e)
                {
                    LHLog.Log(LHLog.Error, "LHServiceLogDBManager InsertAllItems RunInTransactionAsync " + e.Message);
                    // Any failure is logged and rolled back inside the lambda, and it is not
                    // rethrown.
                    trans.Rollback();
                }
            });



        }

        /// <summary>
        /// The UtcNow stamp set here is replaced by the batch start time when these rows go through
        /// InsertAllItems.
        /// </summary>
        public static List<LHServiceLogDB> CreateServiceLogDB(List<LHServiceLog> services)
        {
            var retList = new List<LHServiceLogDB>();

            foreach (var service in services)
            {
                var serviceDB = LHServiceLogDB.GetDataFromModel(service);
                serviceDB.LastUpdateTime = DateTime.UtcNow;

                retList.Add(serviceDB);
            }
            return retList;
        }
    }

    public class LHServiceLogDB
    {
        /// <summary>
        /// The primary key is what both the upsert lookup and OR IGNORE match on.
        /// </summary>
        [PrimaryKey]
        public string PrimaryId { get; set; }
        public string ServiceId { get; set; }
        public string Attr { get; set; }
		public string AttrValue { get; set; }
        public long TimeStamp { get; set; }//服务器接收到数据的 time (毫秒)
        public DateTime LastUpdateTime { get; set; }

        public LHServiceLogDB()
        {
        }

        public static LHServiceLogDB GetDataFromModel(LHServiceLog log)
        {
            var serviceLog_DB = new LHServiceLogDB();
            serviceLog_DB.ServiceId = log.ServiceId;
            serviceLog_DB.Attr = log.Attr;
            serviceLog_DB.AttrValue = log.AttrValue;
            serviceLog_DB.TimeStamp = log.TimeStamp;
            // For example, ServiceId "s1", Attr "temp" and TimeStamp 1000 give the id
            // "s1temp1000".
            serviceLog_DB.PrimaryId = serviceLog_DB.ServiceId + serviceLog_DB.Attr + serviceLog_DB.TimeStamp;
            return serviceLog_DB;
        }
    }

    



}
