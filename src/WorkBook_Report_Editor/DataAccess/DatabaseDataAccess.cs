/*
 * Wraps one LINQ to SQL data context, opened from a connection string, that can be swapped through
 * a static instance. Login matches an active user of account type 1 against a hashed password and
 * picks the user level from the database name. Layouts, translations and reports are read and
 * saved through the same context, so entities being edited must be saved through the instance that
 * loaded them. GetNewOutputId runs a report's own stored procedure on a separate connection.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Linq.SqlClient;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Report;

namespace WorkBook_Report_Editor.DataAccess
{
    public class DatabaseDataAccess : IDisposable
    {
        private string connectionString;
        /// <summary>
        /// Shared by every method: it tracks the entities returned by GetLayout and
        /// GetTranslations, which lets SubmitChanges in the save and update methods persist edits
        /// made to them.
        /// </summary>
        private DataClassesDataContext dc;

        /// <summary>
        /// Stays null until CreateInstance is first called.
        /// </summary>
        private static DatabaseDataAccess instance;

        public string ConnectionString
        {
            get { return connectionString; }
        }

        public static DatabaseDataAccess Instance
        {
            get { return instance; }
        }

        public static DatabaseDataAccess CreateInstance(string connectionString)
        {
            // The previous instance is disposed before it is replaced, so any caller still holding
            // the old reference is left with a disposed context.
            if (instance != null)
            {
                instance.Dispose();
            }
            instance = new DatabaseDataAccess(connectionString);
            return instance;
        }

        public DatabaseDataAccess(string connectionString)
        {
            this.connectionString = connectionString;
            dc = new DataClassesDataContext(this.connectionString);
            // int.MaxValue seconds, so commands sent through this context effectively never time
            // out.
            dc.CommandTimeout = int.MaxValue;
        }
				
		public LoginResult Login(string username, string password)
		{
            LoginResult result = new LoginResult();
			
            // A match needs the hashed password, RessAktiv true and UserAcountType 1.
            // SingleOrDefault gives null when no row matches and throws when more than one does.
            var ress = dc.Resses.SingleOrDefault(
                x => x.UserLogin == username 
                    && x.UserPW == WorkBookMembershipProvider.HashPassword(password, username)             
                    && x.RessAktiv == true
                    && x.UserAcountType == 1);   
         
                
            if (ress != null)
			{
				result.LoggedIn = true;
				result.Fullname = ress.RessNavn;
				result.UserId = ress.RessID;
                result.Username = username;

                // Compared in lower case, so a database named "WBMaster_Test" gives
                // WorkBookEmployee and any other name gives Customer.
                if (dc.Connection.Database.ToLower().StartsWith("wbmaster"))
                {
                    result.UserLevel = LoginResult.UserLevelEnum.WorkBookEmployee;
                }
                else
                {
                    result.UserLevel = LoginResult.UserLevelEnum.Customer;
                }
            }
            else
            {
                // The username is echoed back, and the other fields keep their defaults.
                result.LoggedIn = false;                
                result.Username = username;
            }

			return result;
		}

        /// <summary>
        /// Metoden returnere all de enum medlemmer av typen enumId.
        /// </summary>
        public IEnumerable<GetEnumListResult> GetEnumList(int enumId, int LCID)
        {
            return dc.GetEnumList(enumId, LCID);
        }

        /// <summary>
        /// Metoden returnerer alle ReportBooks tilhørende den angivne BookList
        /// </summary>
        public IEnumerable<RepBookListResult> GetReportBookList(int userId, int reportBookListId)
        {
            return dc.RepBookList(userId, reportBookListId);
        }

        /// <summary>
        /// Metoden returnere nødvendige stuff i forheold til generering og visning af rapporter
        /// </summary>
        public IWorkBookReportsDataAccess CreateReportDataAccess()
        {
            return new ServerReportDataAccess(this.connectionString);
        }

        /// <summary>
        /// Metoden returnere layout navnene og deres id for den angivne rapport.
        /// </summary>
        public List<LayoutNameResult> GetLayoutNames(int reportId, bool forEdit)
        {
            bool? ismaster = dc.IsMasterDatabase();

            // A null result from IsMasterDatabase counts as not master. For example, on a
            // non-master database with forEdit true and layouts 5 and 10001, only 10001 is
            // returned.
            if ( ismaster == true || forEdit == false)
            {
                return (from x in dc.RepLayouts where x.RepId == reportId
                        select new LayoutNameResult
                        {
                            LayoutID = x.LayoutId,
                            LayoutName = x.LayoutName
                        }).ToList();
            }
            else
            {
                return (from x in dc.RepLayouts where x.RepId == reportId && x.LayoutId > 10000
                        select new LayoutNameResult
                        {
                            LayoutID = x.LayoutId,
                            LayoutName = x.LayoutName
                        }).ToList();
            }
        }

        /// <summary>
        /// Metoden returnere oversættelserne for den angivne layout.
        /// </summary>
        public List<RepLayoutControlText> GetTranslations(int layoutID)
        {
            // With OverwriteCurrentValues, unsaved in-memory edits to tracked translation rows are
            // replaced by the database values.
            dc.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, dc.RepLayoutControlTexts); //Den her tvinger alkimien til at læse tabellen igen. Uden den læser den ikk nye values.

            return (from x in dc.RepLayoutControlTexts where x.LayoutId == layoutID select x).ToList();
        }

        public void UpdateTranslations(RepLayoutControlText translation)
        {
            // The translation must already be tracked by this context, for example from
            // GetTranslations. SubmitChanges also writes any other pending changes in the shared
            // context.
            translation.BuildNo = null;
            dc.SubmitChanges();
        }

        public void SaveTranslations(RepLayoutControlText translation)
        {
            translation.BuildNo = null;
            dc.RepLayoutControlTexts.InsertOnSubmit(translation);
            dc.SubmitChanges();
        }

        public void UpdateLanguageLayer()
        {
            dc.LanguageLayerDevXpressReport();
        }

        public void DeleteTranslation(RepLayoutControlText translation)
        {
            // The entity must be attached to this context for the delete to be accepted.
            dc.RepLayoutControlTexts.DeleteOnSubmit(translation);
            dc.SubmitChanges();
        }

        public RepLayout GetLayout(int layoutID)
        {
            // Returns null when no layout has this id.
            return (from x in dc.RepLayouts where x.LayoutId == layoutID select x).SingleOrDefault();
        }

        public void SaveLayout(RepLayout layout)
        {
            // A new layout (LayoutId 0) is inserted; one read through GetLayout is updated.
            if (layout.LayoutId == 0)
            {
                dc.RepLayouts.InsertOnSubmit(layout);
            }
            // An existing layout read through this context needs no attach step, because its
            // changes are already tracked.
            dc.SubmitChanges();
        }

        /// <summary>
        /// Metoden returnere en liste med siddehende Reports i databasen.
        /// </summary>
        public IEnumerable<Rep> GetRepList()
        {
            // The table is returned unexecuted, so the query runs when it is enumerated and needs
            // this context to still be undisposed.
            return dc.Reps;
        }

        public Rep GetRep(int RepID)
        {
            return (from x in dc.Reps where x.RepId == RepID select x).SingleOrDefault();
        }

        public int GetNewOutputId(int repid, int userid)
        {
            // Single throws when the report, or this user's parameter row for it, is missing or
            // duplicated.
            Rep rep = dc.Reps.Single(x => x.RepId == repid);
            RepParmData repParmData = dc.RepParmDatas.Single(x => x.RepId == repid && x.UID == userid);

            // Only XML-output reports call a procedure. Any other report returns 0 as its output
            // id.
            if (rep.IsXMLOutput) //Der skal genereres XML på serveren.
            {
                //call stored procedure
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    conn.Open();
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        // The procedure named in the report row takes RepParmDataId and hands back
                        // the new output id in @ReportOutputId.
                        cmd.CommandText = rep.RepStoredProcedure;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add("@RepParmDataId", System.Data.SqlDbType.Int).Value = repParmData.RepParmDataId;

                        SqlParameter parameter = cmd.Parameters.Add("@ReportOutputId", System.Data.SqlDbType.Int);
                        parameter.Direction = System.Data.ParameterDirection.Output;
                        // The scalar result is ignored. The cast on the next line throws if the
                        // procedure leaves the output parameter as DBNull.
                        cmd.ExecuteScalar(); //execute without results    
                        return (int)parameter.Value; //use output as key
                    }
                }
            }
            else
                return 0;
        }

        public void Dispose()
        {
			// Only the data context is released. The static instance still points at this object
			// afterwards.
			dc.Dispose();
        }
    }
}
