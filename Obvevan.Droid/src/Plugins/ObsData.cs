/*
 * Stores and reads locally kept card information, data sources, person data and one app-instance
 * record, along two parallel paths: methods ending in _LiteDB use a password-protected LiteDB
 * file, the others a SQLite file opened anew on each call. Both files sit in the local application
 * data folder. Every method catches all exceptions and reports failure as null for reads or false
 * for writes, so callers see no exception detail. For SQLite only SetData creates the tables;
 * GetAppInstanceData checks for its table, while the other reads fall into null when a table is
 * missing.
 */
using System;
using System.IO;
using LiteDB;
using System.Collections.Generic;
using System.Linq;
using Obvevan.Common;
using SQLite;
using Obvevan.Interfaces;
using Obvevan.Model;
using Firebase.Iid;

namespace Obvevan.Droid.Plugins
{

    public class ObsData : IObsData
    {

        /// <summary>
        /// One database instance shared by all ObsData objects for the life of the process, opened
        /// on first use.
        /// </summary>
        private static LiteDatabase liteDB;

        public static LiteDatabase getDbobject()
        {

            string dbFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "obsdata.db");
            // The Firebase instance ID serves as the file's password; it is read on every call but
            // only used when the database is first opened, and an existing encrypted file opens
            // only with the password it was created with.
            var password = FirebaseInstanceId.Instance.Id;

            if (liteDB == null)
            {
                liteDB = new LiteDatabase("Filename=" + dbFile + ";Password=" + password);

            }

            return liteDB;

        }


        public AppId GetAppInstanceData_LiteDB()
        {

            AppId appdetails = new AppId();
            try
            {
                var firebasetokenId = FirebaseInstanceId.Instance.Id;
                var appInstanceId = string.Empty;

                var collection = getDbobject().GetCollection<AppId>(nameof(AppId));
                // Returns the first stored AppId, or null when the collection is empty or any step
                // throws.
                appdetails = collection.FindAll().FirstOrDefault();

            }
            catch (Exception ex)
            {
                return null;
            }

            return appdetails;

        }

        public List<CardInformation> GetObsData_LiteDB()
        {
            var firebasetokenId = FirebaseInstanceId.Instance.Id;

            var cardinformationdata = new List<CardInformation>();

            try
            {

                var collection = getDbobject().GetCollection<CardInformation>(nameof(CardInformation));

                // Fetch documents
                cardinformationdata = collection.FindAll().ToList();
                // Newest StartDate first; an empty collection gives an empty list, while a failure
                // gives null.
                cardinformationdata = cardinformationdata.OrderByDescending(x => x.StartDate).ToList();

            }
            catch (Exception ex)
            {
                return null;
            }

            return cardinformationdata;

        }

        public bool UpdateCard_LiteDB(CardInformation cardInformation)
        {

            var firebasetokenId = FirebaseInstanceId.Instance.Id;

            var cardinformationdata = new List<CardInformation>();

            try
            {

                var collection = getDbobject().GetCollection<CardInformation>(nameof(CardInformation));

                // The result is true whenever Update throws nothing, whatever Update itself
                // returns for an unmatched id.
                collection.Update(cardInformation);


            }
            catch (Exception ex)
            {
                return false;
            }

            return true;

        }

        public List<Datasource> GetDataSourceDetails_LiteDB(string sessionId)
        {

            var firebasetokenId = FirebaseInstanceId.Instance.Id;

            List<Datasource> datasource = new List<Datasource>();
            try
            {

                var collection = getDbobject().GetCollection<Datasource>(nameof(Datasource));

                // Skip 0 and limit int.MaxValue return every document whose SessionId matches; no
                // match gives an empty list.
                datasource = collection.Find(x => x.SessionId == sessionId, 0, int.MaxValue)
                .ToList();

            }
            catch (Exception ex)
            {
                return null;
            }

            return datasource;
        }


        public bool SetData_LiteDB(ObsDataModel obsDataModel)
        {
            var firebasetokenId = FirebaseInstanceId.Instance.Id;

            var setdata = true;
            try
            {
                var collection = getDbobject().GetCollection<AppId>(nameof(AppId));

                // The AppId document is written only while the collection is empty, from the
                // values held in DataModels.Instance, so later calls never change it.
                if (collection.Count() <= 0)
                {
                    var appInstance = new AppId()
                    {
                        UDId = DataModels.Instance.AppInstanceId,
                        FirebasetokenId = DataModels.Instance.FirebaseTokenId,
                    };

                    collection.Insert(appInstance);

                }

                if (!obsDataModel.CardInformations.Equals(null) && (!obsDataModel.Datasources.Equals(null)) && (!obsDataModel.PersonDatas.Equals(null)))
                {
                    // Each part goes to the LiteDB collection named after its type, matching the
                    // names the read methods use; nothing is rolled back, so an AppId written
                    // above stays if one of these inserts throws.
                    getDbobject().GetCollection<CardInformation>(nameof(CardInformation)).Insert(obsDataModel.CardInformations);
                    getDbobject().GetCollection<Datasource>(nameof(Datasource)).Insert(obsDataModel.Datasources);
                    getDbobject().GetCollection<PersonData>(nameof(PersonData)).Insert(obsDataModel.PersonDatas);
                }
            }
            catch (Exception ex)
            {
                setdata = false;
            }

            return setdata;
        }

        public AppId GetAppInstanceData()
        {

            AppId appdetails = new AppId();
            try
            {
                var firebasetokenId = FirebaseInstanceId.Instance.Id;
                var appInstanceId = string.Empty;

                string sqliteFilename = "obsdata.sqlite";
                string dbFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), sqliteFilename);

                // The second argument stores DateTime values as ticks; every connection to this
                // file needs the same setting for dates to read back consistently.
                var conn = new SQLiteConnection(dbFile, true);

                // A missing AppId table yields the empty AppId created above, not null; an
                // existing but empty table yields null from FirstOrDefault.
                if (conn.GetTableInfo("AppId").Count != 0)
                {
                    appdetails = conn.Table<AppId>().FirstOrDefault();
                }


            }
            catch (Exception ex)
            {
                return null;
            }

            return appdetails;

        }

        public List<CardInformation> GetObsData()
        {
            var firebasetokenId = FirebaseInstanceId.Instance.Id;

            var cardinformationdata = new List<CardInformation>();

            try
            {

                string sqliteFilename = "obsdata.sqlite";
                string dbFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), sqliteFilename);



                var conn = new SQLiteConnection(dbFile, true);

                // Each row's SessionId is used to look its card up again with FirstOrDefault, and
                // the collected cards are then sorted newest StartDate first.
                var sessionIds = conn.Table<CardInformation>().Select(x => x.SessionId);

                foreach (var id in sessionIds)
                {
                    var card = conn.Table<CardInformation>().FirstOrDefault(x => x.SessionId == id);
                    if (card != null)
                    {
                        cardinformationdata.Add(card);
                    }
                }

                cardinformationdata = cardinformationdata.OrderByDescending(x => x.StartDate).ToList();

            }
            catch (Exception ex)
            {
                return null;
            }

            return cardinformationdata;

        }

        public bool UpdateCard(CardInformation cardInformation)
        {

            var firebasetokenId = FirebaseInstanceId.Instance.Id;

            var cardinformationdata = new List<CardInformation>();

            try
            {

                string sqliteFilename = "obsdata.sqlite";
                string dbFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), sqliteFilename);



                var conn = new SQLiteConnection(dbFile, true);

                // sqlite-net updates by the type's primary key; as with UpdateCard_LiteDB, true
                // only means no exception was thrown.
                conn.Update(cardInformation);


            }
            catch (Exception ex)
            {
                return false;
            }

            return true;

        }

        public List<Datasource> GetDataSourceDetails(string sessionId)
        {

            var firebasetokenId = FirebaseInstanceId.Instance.Id;

            List<Datasource> datasource = new List<Datasource>();
            try
            {

                string sqliteFilename = "obsdata.sqlite";

                string dbFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), sqliteFilename);
                var conn = new SQLiteConnection(dbFile, true);
                // All rows are loaded before filtering, and each match is copied with only
                // SessionId, DatasourceName and PersonId set; any other Datasource properties keep
                // their defaults in the result.
                datasource = conn.Table<Datasource>().ToList()
                .Where(dataInfo => dataInfo.SessionId == sessionId)
                .Select(dataInfo => new Datasource
                {
                    SessionId = dataInfo.SessionId,
                    DatasourceName = dataInfo.DatasourceName,
                    PersonId = dataInfo.PersonId
                }).ToList();
            }
            catch (Exception ex)
            {
                return null;
            }

            return datasource;
        }


        public bool SetData(ObsDataModel obsDataModel)
        {
            var firebasetokenId = FirebaseInstanceId.Instance.Id;

            var setdata = true;
            try
            {
                string sqliteFilename = "obsdata.sqlite";

                string dbFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), sqliteFilename);



                var conn = new SQLiteConnection(dbFile, true);

                // A table with no column info does not exist yet; CreateTable runs only then, so
                // schema changes to these model classes are not applied to tables that already
                // exist.
                if (conn.GetTableInfo("AppId").Count == 0)
                {
                    conn.CreateTable<AppId>();
                }

                if (conn.GetTableInfo("CardInformation").Count == 0)
                {
                    conn.CreateTable<CardInformation>();
                }

                if (conn.GetTableInfo("Datasource").Count == 0)
                {
                    conn.CreateTable<Datasource>();
                }

                if (conn.GetTableInfo("PersonData").Count == 0)
                {
                    conn.CreateTable<PersonData>();
                }

                if (conn.Table<AppId>().Count() <= 0)
                {
                    var appInstance = new AppId()
                    {
                        UDId = DataModels.Instance.AppInstanceId,
                        FirebasetokenId = DataModels.Instance.FirebaseTokenId,
                    };

                    conn.Insert(appInstance);

                }

                if (!obsDataModel.CardInformations.Equals(null) && (!obsDataModel.Datasources.Equals(null)) && (!obsDataModel.PersonDatas.Equals(null)))
                {
                    // CardInformations goes in with plain Insert, so a duplicate primary key
                    // throws and skips the remaining inserts; data sources and person data use
                    // INSERT OR REPLACE, overwriting rows whose keys match.
                    conn.Insert(obsDataModel.CardInformations);
                    conn.InsertAll(obsDataModel.Datasources, "OR REPLACE");
                    conn.InsertAll(obsDataModel.PersonDatas, "OR REPLACE");
                }

                conn.Close();


            }
            catch (Exception ex)
            {
                setdata = false;


            }

            return setdata;
        }

    }
}
