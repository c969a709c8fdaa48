/*
 * Migrates three tables from the app's SQLite file into an encrypted LiteDB file in local app
 * data. Progress is kept as string flags in Xamarin.Forms `Application.Properties`: one per table
 * and one overall. A later run therefore copies only the tables that have not succeeded, and does
 * nothing once the overall flag is true. Each copy method opens the SQLite file and treats a
 * missing table as success. It bulk-inserts rows only when the LiteDB collection holds fewer
 * documents than the table, and reports false on any exception. All copies share one static
 * `LiteDatabase` from `getDbobject`, which is disposed and cleared at the end of a migration run.
 */
using LiteDB;
using Obvevan.Common;
using Obvevan.Interfaces;
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xamarin.Forms;

namespace Obvevan.Droid.Plugins
{
    public class SqlToLiteDBMigration : ILiteDBMigration
    {
        // method to copy the data from sqlite to LiteDB
        static LiteDB.LiteDatabase liteDB;
        /// <summary>
        /// Starts from the stored "retryCount" plus one; a run that finds no stored value saves 0.
        /// </summary>
        int retryCount = 0;

        public static LiteDatabase getDbobject()
        {
            string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "obsdata.db");
            // The password is read on every call but is used only when a new database instance is
            // opened.
            var Password = Firebase.Iid.FirebaseInstanceId.Instance.Id;
            if (liteDB == null)
            {
                // The file is opened with this password, so every later open must supply the same
                // value.
                liteDB = new LiteDatabase("Filename=" + path + ";Password=" + Password);
            }
            return liteDB;
        }

        public void CopySqlDataToLiteDB()
        {
            // A missing "OverAllStatus" key reads as false, so the migration runs on first launch.
            if (!this.GetAppProp("OverAllStatus"))
            {
                var appInstances = this.GetAppProp("TabAppIdStatus");
                var cardInformation = this.GetAppProp("TabCardInfoStatus");
                var dataSource = this.GetAppProp("TabDataSourceStatus");

                // These copies decide which tables still need copying. The first three variables
                // start from the same stored values, and only a table that is copied has its value
                // replaced by the copy result.
                var statusappInstances = GetAppProp("TabAppIdStatus");
                var statuscardInformation = GetAppProp("TabCardInfoStatus");
                var statusdataSource = GetAppProp("TabDataSourceStatus");

                // Example: a stored "2" becomes 3 and is saved back as "3". Without a stored key
                // the value stays 0.
                if (Xamarin.Forms.Application.Current.Properties.Count > 0 && Xamarin.Forms.Application.Current.Properties.ContainsKey("retryCount"))
                {
                    retryCount = Convert.ToInt16(Xamarin.Forms.Application.Current.Properties["retryCount"]);
                    retryCount += 1;
                }

                if (!statusappInstances)
                {
                    appInstances = this.CopyAppInstanceData();
                }
                if (!statuscardInformation)
                {
                    cardInformation = this.CopyCardInformationData();
                }
                if (!statusdataSource)
                {

                    dataSource = this.CopyDataSourceData();
                }

                // A table skipped because it was already copied keeps its stored value of true, so
                // its flag stays set and the table is not copied again on the next run.
                Xamarin.Forms.Application.Current.Properties["TabAppIdStatus"] = Convert.ToString(appInstances);
                Xamarin.Forms.Application.Current.Properties["TabCardInfoStatus"] = Convert.ToString(cardInformation);
                Xamarin.Forms.Application.Current.Properties["TabDataSourceStatus"] = Convert.ToString(dataSource);

                // The migration counts as complete only when all three tables report success.
                // Otherwise it is retried on the next call.
                if (appInstances && cardInformation && dataSource)
                {
                    Xamarin.Forms.Application.Current.Properties["OverAllStatus"] = "true";
                }
                else
                {
                    Xamarin.Forms.Application.Current.Properties["OverAllStatus"] = "false";

                }

                Xamarin.Forms.Application.Current.Properties["retryCount"] = Convert.ToString(retryCount);
                // The save is not awaited, so persisting the flags finishes in the background.
                Xamarin.Forms.Application.Current.SavePropertiesAsync();
                if (liteDB != null)
                {
                    // The static field is cleared after disposal, so a later call to getDbobject
                    // opens a new instance.
                    liteDB.Dispose();
                    liteDB = null;
                }
            }
        }

        /// <summary>
        /// A missing key gives false. Values written as `Convert.ToString(bool)` ("True"/"False")
        /// parse back through `Convert.ToBoolean`.
        /// </summary>
        private bool GetAppProp(string strkey)
        {
            bool value = false;
            if (Xamarin.Forms.Application.Current.Properties.Count > 0)
            {
                if (Xamarin.Forms.Application.Current.Properties.ContainsKey(strkey))
                {
                    value = Convert.ToBoolean(Xamarin.Forms.Application.Current.Properties[strkey]);
                }
            }
            return value;
        }

        public void GetDataToVerify()
        {
            // Each call goes through `getDbobject`, so this reopens the database if a migration
            // run has disposed it.
            var appIdList = getDbobject().GetCollection<AppId>("AppId").FindAll();
            var CardInformationList = getDbobject().GetCollection<CardInformation>("CardInformation").FindAll();
            var DatasourceList = getDbobject().GetCollection<Datasource>("Datasource").FindAll();

        }

        /// <summary>
        /// This method is used to copy the data from sql db to LiteDb db.
        /// </summary>
        /// <returns></returns>
        public bool CopyAppInstanceData()
        {
            bool status = true;
            try
            {
                List<AppId> appInstance = new List<AppId>();
                // The `true` argument makes sqlite-net treat `DateTime` columns as stored ticks.
                SQLite.SQLiteConnection db = new SQLite.SQLiteConnection(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "obsdata.sqlite"), true);
                // `GetTableInfo` returns the table's columns, and an empty list when the table
                // does not exist. In that case nothing is copied and the status stays true.
                var x = db.GetTableInfo("AppId");
                if (x.Count != 0)
                {
                    appInstance = db.Table<AppId>().ToList<AppId>();
                    var responses = getDbobject().GetCollection<AppId>("AppId");
                    // Rows are inserted only when the collection holds fewer documents than the
                    // table has rows. 5000 is the batch size passed to `InsertBulk`.
                    if (responses.Count() < appInstance.Count)
                    {
                        responses.InsertBulk(appInstance, 5000);
                    }

                }

            }
            catch (Exception ex)
            {
                // Any exception, including failing to open either database, marks this table as
                // not copied, so the next run tries it again.
                status = false;
            }
            return status;
        }


        /// <summary>
        /// This method is used to copy the data from sql db to LiteDb db.
        /// </summary>
        /// <returns></returns>
        public bool CopyCardInformationData()
        {
            // Same steps as `CopyAppInstanceData`, applied to the `CardInformation` table and
            // collection.
            bool status = true;
            try
            {
                List<CardInformation> cardInformation = new List<CardInformation>();
                SQLite.SQLiteConnection db = new SQLite.SQLiteConnection(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "obsdata.sqlite"), true);
                var x = db.GetTableInfo("CardInformation");
                if (x.Count != 0)
                {
                    cardInformation = db.Table<CardInformation>().ToList<CardInformation>();
                    var responses = getDbobject().GetCollection<CardInformation>("CardInformation");
                    if (responses.Count() < cardInformation.Count)
                    {
                        responses.InsertBulk(cardInformation, 5000);
                    }
                }

            }
            catch (Exception ex)
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// This method is used to copy the data from sql db to LiteDb db.
        /// </summary>
        /// <returns></returns>
        public bool CopyDataSourceData()
        {
            // Same steps as `CopyAppInstanceData`, applied to the `Datasource` table and
            // collection.
            bool status = true;
            try
            {
                List<Datasource> datasource = new List<Datasource>();
                SQLite.SQLiteConnection db = new SQLite.SQLiteConnection(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "obsdata.sqlite"), true);
                var x = db.GetTableInfo("Datasource");
                if (x.Count != 0)
                {
                    datasource = db.Table<Datasource>().ToList<Datasource>();
                    var responses = getDbobject().GetCollection<Datasource>("Datasource");
                    if (responses.Count() < datasource.Count)
                    {
                        responses.InsertBulk(datasource, 5000);
                    }
                }

            }
            catch (Exception ex)
            {
                status = false;
            }
            return status;
        }
    }
}
