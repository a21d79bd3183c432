using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace zalvaNex.Common.Biz
{
	/// <summary>
	/// Base의 요약 설명입니다.
	/// </summary>
	public class Base  
	{
		public static string LinkedMemberServer = "";
		public static string LinkedMemberDbName = "";
		public static string Alias = "CM.dbo";
		public static Hashtable LookupTable = new Hashtable();
		public string ClientName = "";

		/// <summary>
		/// These settings are static, so one ReadXml or Backup call updates them for every Base
		/// instance in the process.
		/// </summary>
		public static string DataSource = "";
        public static string BackupPath = "";
        public static bool UseAutoBackup = false;
		private OleDbConnection mDbConnection = null;
		private OleDbCommand    mCommand = null; 
		private OleDbDataReader mDataReader = null;
		/// <summary>
		/// Evaluates to 60 * 2 * 60 * 7 = 50400.
		/// </summary>
		private int mCommandTimeOut = 60 * 2 * 60 * 7;
        private String mModuleFolder = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "conf";
        private String mModuleFile = "zalvaNex.xml";


		/// <summary></summary>
		/// <version>1.5</version>
		/// <since>2004.03.15</since>
		/// <description>이 프로퍼티는 DataBase 커넥션입니다.</description>
		/// <serial>1.0</serial>
		/// <param></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public OleDbConnection DbConnection
		{
			get
			{
				return mDbConnection ;
			}
		}	

		/// <summary></summary>
		/// <version>1.0</version>
		/// <since>2004.03.15</since>
		/// <description>
        /// 이 프로퍼티는 DataBase 커넥션에 필요한 문자열입니다.
        /// </description>
		/// <serial>1.0</serial>
		/// <param></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public string ConnString
		{
			get
			{
				// DataSource is appended unchanged after the provider segment, so it must hold the
				// remaining connection string pairs; when empty only the provider part is left.
				return "Provider=SQLOLEDB.1;" + DataSource;
			}
		}

		/// <summary>Table and row of a single-row lookup in a DataSet (JakjungAccountDoc).</summary>
		public int DOC_TABLE_NO { get { return 0; } }
		public int DOC_ROW_INDEX { get { return 0; } }

		/// <summary></summary>
		/// <version>1.0</version>
		/// <since>2004.03.15</since>
		/// <description>이 프로퍼티는 Command에 관한 프로퍼티 입니다.</description>
		/// <serial>1.0</serial>
		/// <param></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public OleDbCommand Command
		{
			get
			{
				return mCommand;
			}
		}

		/// <summary></summary>
		/// <version>1.0</version>
		/// <since>2004.03.15</since>
		/// <description>현재 시각을 반환합니다.</description>
		/// <serial>1.0</serial>
		/// <param></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public DateTime GetDate()
		{
			DateTime date = DateTime.Now;
			
			return date;			
		}


		/// <summary></summary>
		/// <version>1.0</version>
		/// <since>2004.03.15</since>
		/// <description>이 함수는 DataBase에 OleDbConnection을 합니다.
		/// 				이것으로 연결된 String을 이용하여 Connection
		/// 				시켜 커넥션 인스턴스를 집어 넣어 줍니다. </description>
		/// <serial>1.0</serial>
		/// <param></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public void OpenDB()
		{
			try
			{
                // Settings are loaded from the file only while DataSource is still empty; once
                // set, later calls reuse the value in memory.
                if (DataSource.Equals(""))
                {                    
                    ReadXml();
                }
				
				if(mDbConnection==null )
				{
					mDbConnection = new OleDbConnection();
				}

				// Only a closed connection is reconfigured and opened. ADO.NET rejects setting
				// ConnectionString on an open connection, and calling OpenDB again on an open one
				// leaves it as is.
				if( mDbConnection.State.ToString().Equals("Closed") )
				{                    
					mDbConnection.ConnectionString = ConnString;	// 인스턴스를 열어주는 작업	
					mDbConnection.Open();							// 커넥션 열기
				}
			}
			catch(Exception exception)
			{
				// The reference is dropped without closing it, so the next OpenDB starts from a
				// new connection object.
				mDbConnection=null;
				throw exception;
			}

		}

		/// <summary>Closes the connection OpenDB opened.</summary>
		public void CloseDB()
		{
			if (mDbConnection != null)
			{
				mDbConnection.Close();
			}
		}

		/// <summary></summary>
		/// <version>1.5</version>
		/// <since>2004.03.15</since>
		/// <description>이 함수는 SQL문을 프로시져 모듈에 적용 시켜 줍니다.</description>
		/// <serial>1.0</serial>
		/// <param></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public void InitOleDbCommand()
		{
			try
			{
				mCommand = new OleDbCommand();

				// Call OpenDB first; otherwise the command carries a null connection and fails
				// when executed.
				mCommand.Connection = mDbConnection;
			}
			catch(Exception exception)
			{
				mDbConnection=null;
				throw exception;
			}
			
		}

		/// <summary></summary>
		/// <version>1.0</version>
		/// <since>2004.03.15</since>
		/// <description>이 함수는 SQL문을 프로시져 모듈에 적용 시켜 줍니다.</description>
		/// <serial>1.0</serial>
		/// <param></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public void InitSqlCommand()
		{
			// Builds the same OleDbCommand as InitOleDbCommand.
			try
			{
				mCommand = new OleDbCommand();

				mCommand.Connection = mDbConnection;
			}
			catch(Exception exception)
			{
				mDbConnection=null;
				throw exception;
			}
			
		}

		/// <summary></summary>
		/// <version>1.0</version>
		/// <since>2004.03.15</since>
		/// <description>이 함수는 Command를 연속 통해 처리를 가능하게 합니다.</description>
		/// <serial>1.0</serial>
		/// <param name="ProcName">프로시져 이름을 말합니다. 데이터 베이스에 있는 프로시져의 
		/// 이름이고 데이터베이스 극에 따라서 틀려지니 한번 확인 하시기 바랍니다.</param>
		/// <returns></returns>
		/// <remarks></remarks>
		public void InitProcCommand(string ProcName)
		{
			try
			{
				// The caller adds parameters afterwards through the Command property.
				mCommand = new OleDbCommand(ProcName, mDbConnection);
				

				mCommand.CommandType = CommandType.StoredProcedure;
			}
			catch(Exception exception)
			{
				// The failure is rethrown as a plain Exception holding the original text, and
				// unlike the other methods the connection is kept.
				throw new Exception(exception.ToString());
			}
			
		}

		/// <summary></summary>
		/// <version>1.0</version>
		/// <since>2004.03.15</since>
		/// <description>이 함수는 SQL문때 쓰이는 함수들입니다. 
		/// 결과 값이  없는 쿼리구(INSERT, UPDATE, DELETE) 때 쓰이고 
		/// 결과 값은 쿼리의 결과로 나온 레코드의 갯수를 반환 합니다.</description>
		/// <serial>1.0</serial>
		/// <param></param>
		/// <returns>Query에 대한 결과가 리턴됩니다.</returns>
		/// <remarks></remarks>
		public int ExecuteNonQuery()
		{
			int intResult =0;	
			try
			{
				// Returns the rows affected, or -1 for statements that report no count.
				intResult = mCommand.ExecuteNonQuery();
			}
			catch(Exception exception)
			{
				// As in OpenDB, any failure drops the connection reference so the next OpenDB
				// builds a new one.
				mDbConnection=null;
				throw exception;
			}
			return intResult;
		}

		/// <summary></summary>
		/// <version>1.0</version>
		/// <since>2004.03.15</since>
		/// <description>이 함수는 SQL문때 쓰이는 함수들입니다. 
		/// 결과 값이 1개인 쿼리 입니다.</description>
		/// <serial>1.0</serial>
		/// <param></param>
		/// <returns>Query에 대한 결과가 리턴됩니다.</returns>
		/// <remarks></remarks>

		public Object ExecuteScalar()
		{
			Object objResult = null;
			try
			{
				// Returns the first column of the first row; null when there are no rows.
				objResult = mCommand.ExecuteScalar();
			}//end try

			catch(Exception e)
			{
				mDbConnection=null;
				throw e;
			}
			return objResult;
		}

		/// <summary></summary>
		/// <version>1.0</version>
		/// <since>2004.03.15</since>
		/// <description>이 함수는 SQL문때 쓰이는 함수들입니다. 
		/// 결과 값이 필요한 Select문이나 멀티레코드의  쿼리들은 결과 값을 DataSet에 담아서 
		/// 반환 해줍니다.</description>
		/// <serial>1.0</serial>
		/// <param></param>
		/// <returns>Query에 대한 결과가 리턴됩니다.</returns>
		/// <remarks></remarks>
		public DataSet ExecuteDataSet(string tableName)
		{
			DataSet resultDS = new DataSet();
			try
			{
				OleDbDataAdapter oleda = new OleDbDataAdapter(mCommand);
				// Fill opens a closed connection and closes it again, while an open one stays
				// open. Rows land in a table named tableName.
				int rowcount = oleda.Fill(resultDS, tableName);
			}
			catch(Exception exception)
			{
				mDbConnection=null;
				throw exception;
			}
			return resultDS;
		}

        /// <summary></summary>
        /// <version>1.0</version>
        /// <since>2004.03.15</since>
        /// <description>
        /// 이 함수는 SQL문때 쓰이는 함수들입니다.
        /// 결과 값이 필요한 Select문이나 멀티레코드의  쿼리들은 결과 값을 DataSet에 담아서
        /// 반환 해줍니다.
        /// </description>
        /// <serial>1.0</serial>
        /// <param></param>
        /// <returns>Query에 대한 결과가 리턴됩니다.</returns>
        /// <remarks></remarks>
        public DataSet ExecuteDataSet()
        {
            DataSet resultDS = new DataSet();
            try
            {
                OleDbDataAdapter oleda = new OleDbDataAdapter(mCommand);
                // Without a name the first table is called "Table".
                int rowcount = oleda.Fill(resultDS);
            }
            catch (Exception exception)
            {
                mDbConnection = null;
                throw exception;
            }
            return resultDS;
        }

        /// <summary></summary>
        /// <version>1.0</version>
        /// <since>2004.03.15</since>
        /// <description>
        /// zalvaNex.xml 파일을 읽음
        /// </description>
        /// <serial>1.0</serial>
        /// <param></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public void ReadXml()
        {
            XmlDocument doc = new System.Xml.XmlDocument();
            // DTDs or external entities referenced by the file are not fetched.
            doc.XmlResolver = null;

            try
            {
                // WriteXml builds the same path; keep both in step.
                doc.Load(System.IO.Path.Combine(new[] { mModuleFolder, mModuleFile }));

                XmlElement root = doc.DocumentElement;
                // Only direct children of the root are searched, matching the layout WriteXml
                // produces. The first match wins, and a missing element leaves the current static
                // value.
                XmlNodeList nodes = root.SelectNodes("appSettings");
                if (nodes.Count > 0)
                {
                    DataSource = nodes.Item(0).InnerText;
                }

                nodes = root.SelectNodes("BackupPath");
                if (nodes.Count > 0)
                {
                    BackupPath = nodes.Item(0).InnerText;
                }

                nodes = root.SelectNodes("UseAutoBackup");
                if (nodes.Count > 0)
                {
                    // Case-insensitive, so the "True" written by WriteXml reads back as true; any
                    // other text gives false.
                    if (nodes.Item(0).InnerText.ToUpper().Equals("TRUE")) UseAutoBackup = true;
                    else UseAutoBackup = false;
                }
            }
            catch (IOException exception)
            {
                // Only I/O errors pass through this catch; a malformed file raises XmlException,
                // which propagates unchanged.
                throw exception;
            }
            finally
            {                
            }
        }

        /// <summary></summary>
        /// <version>1.0</version>
        /// <since>2004.03.15</since>
        /// <description>
        /// zalvaNex.xml 파일에 씀
        /// </description>
        /// <serial>1.0</serial>
        /// <param></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public void WriteXml()
        {
            try
            {
                // Creates or overwrites the whole file; the conf folder has to exist already.
                System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(System.IO.Path.Combine(new[] { mModuleFolder, mModuleFile }), System.Text.Encoding.UTF8);
                
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement("Document");
                writer.WriteElementString("appSettings", DataSource);
                writer.WriteElementString("BackupPath", BackupPath);                
                writer.WriteElementString("UseAutoBackup", UseAutoBackup.ToString());
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
                writer.Close();
            }
            catch (IOException exception)
            {
                throw exception;
            }
        }

        /// <summary></summary>
        /// <version>1.0</version>
        /// <since>2004.03.15</since>
        /// <description>
        /// DB 파일을 백업 폴더에 복사하고 30일이 지난 백업 파일은 삭제합니다.
        /// </description>
        /// <serial>1.0</serial>
        /// <param></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public void Backup()
        {
            try
            {
                // Settings are reread on every backup and replace the static values, so edits to
                // the file take effect without a restart.
                ReadXml();

                string path = BackupPath;
                if (string.IsNullOrEmpty(path))
                {
                    path = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "backup");
                }
                if (Directory.Exists(path) == false)
                {
                    DirectoryInfo di = Directory.CreateDirectory(path);
                }
      
                // Every file in the folder is checked and may be deleted, not only files this
                // method created.
                string[] drs = Directory.GetFiles(path);
                for (int i = 0; i < drs.Length; i = i + 1)
                {
                    DateTime dt = System.IO.File.GetCreationTime(drs[i]);
                    // The cutoff is midnight 30 days before today, and a file is deleted only when
                    // created strictly earlier. Run on day D, a file from 09:00 on D-30 is kept
                    // and one from D-31 is deleted.
                    DateTime dt2 = System.DateTime.Today;
                    dt2 = dt2.AddDays(-30);
                    if (dt2.CompareTo(dt) > 0)
                        File.Delete(drs[i]);
                }
                
               
                // The name is "zalvaNex" plus a 14-digit local timestamp with no extension. Two
                // backups in the same second share a name, and the later one overwrites.
                string target = System.IO.Path.Combine( path, @"zalvaNex" + System.DateTime.Now.ToString("yyyyMMddHHmmss"));
                // DataSource serves here as the database file path. Old files are removed before
                // this copy, so the new backup is never purged in the same run.
                File.Copy(DataSource, target, true);
            }
            catch (Exception exception)
            {
                throw exception;
            }

        }

        public class ModifyValues
        {
            public static string 등록;
            public static string 수정;
            public static string 삭제;
        }
       
	}//end class
}//end namespace
