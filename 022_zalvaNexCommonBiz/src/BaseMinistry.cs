using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using zalvaNex.Common.Biz.kr.co.ministry;

namespace zalvaNex.Common.Biz
{
	/// <summary>
	/// Base의 요약 설명입니다.
	/// </summary>
	public class BaseMinistry  
	{
		/// <summary>
		/// These static copies are separate from those in Base; setting one class's values does not
		/// change the other's.
		/// </summary>
		public static string LinkedMemberServer = "";
		public static string LinkedMemberDbName = "";
		public static string Alias = "CM.dbo";
		public static Hashtable LookupTable = new Hashtable();
		
		/// <summary>
		/// Nothing here assigns these, so InitProcCommand builds a command with no connection. The
		/// command only carries the procedure name and parameters to the service.
		/// </summary>
		private SqlConnection mDbConnection = null;
		private SqlCommand    mCommand = null; 
		private SqlDataReader mDataReader = null;

		private int mCommandTimeOut = 60 * 2 * 60 * 7;

		

		/// <summary>
		/// Each instance holds its own service proxy, and every query and upload goes through it.
		/// </summary>
		private MinistryDataService ms = new MinistryDataService();

        /// <summary>
        /// Requests take the client name from ClientDBDoc.ClientName, not from ClientName here.
        /// </summary>
        public string ConnString = "";
        public string ClientName = "";


		public static string GetConnString = "";

		/// <summary></summary>
		/// <version>1.5</version>
		/// <since>2004.03.15</since>
		/// <description>이 프로퍼티는 Command에 관한 프로퍼티 입니다.</description>
		/// <serial>1.0</serial>
		/// <param></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public SqlCommand Command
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


        /// <summary>
        /// These three are empty: with no local connection, the open, init and close calls made
        /// around a query have nothing to do.
        /// </summary>
        public void OpenDB()
        {
        }

		public void InitSqlCommand()
		{
		}

		public void CloseDB()
		{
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
				// Must run before any Execute method; those read Command and fail while it is
				// null.
				mCommand = new SqlCommand(ProcName, mDbConnection);
				

				mCommand.CommandType = CommandType.StoredProcedure;
			}
			catch(Exception exception)
			{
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
				// Parameters are flattened into two parallel arrays by index, so names and values
				// stay paired in the collection's order. CommandType is not forwarded; the service
				// receives only CommandText.
				String[]  paramNames = new string[Command.Parameters.Count];
				Object[] paramValues = new object[Command.Parameters.Count];
				for (int i = 0; i < Command.Parameters.Count; i = i + 1)
				{
						paramNames[i] = Command.Parameters[i].ParameterName;
						paramValues[i] = Command.Parameters[i].Value;

				}
				intResult = ms.ExecuteNonQuery(ClientDBDoc.ClientName, Command.CommandText, paramNames, paramValues);
			}
			catch(Exception exception)
			{
				// Wrapped into a plain Exception carrying the original text, so callers can no
				// longer catch by type.
				throw new Exception(exception.ToString());
			}
			return intResult;
		}

         /// <summary></summary>
        /// <version>1.0</version>
        /// <since>2004.03.15</since>
        /// <description>이 함수는 SQL문때 쓰이는 함수들입니다. 
		/// 엑셀에서 교인일괄업로드할 때..
        /// </description>
        /// <serial>1.0</serial>
        /// <param></param>
        /// <returns>Query에 대한 결과가 리턴됩니다.</returns>
        /// <remarks></remarks>
		public int ExecuteConvertExcelUploadMember(string xml)
		{
			int intResult =0;	
			try
			{				
				// The xml string is forwarded unchanged, and the count returned comes from the
				// service.
				intResult = ms.ExecuteConvertExcelUploadMember(ClientDBDoc.ClientName, xml);
			}
			catch(Exception exception)
			{
				throw new Exception(exception.ToString());
			}
			return intResult;
		}

        /// <summary></summary>
        /// <version>1.0</version>
        /// <since>2004.03.15</since>
        /// <description>이 함수는 SQL문때 쓰이는 함수들입니다. 
		/// 엑셀에서 심방일괄업로드할 때..
        /// </description>
        /// <serial>1.0</serial>
        /// <param></param>
        /// <returns>Query에 대한 결과가 리턴됩니다.</returns>
        /// <remarks></remarks>
		public int ExecuteConvertExcelUploadVisit(string xml)
		{
			int intResult =0;	
			try
			{				
			    intResult = ms.ExecuteConvertExcelUploadVisit(ClientDBDoc.ClientName, xml);
			}
			catch(Exception exception)
			{
				throw new Exception(exception.ToString());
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
				// 특정쿼리를 전송할 때..

				// 파라메터 String
				String[]  paramNames = new string[Command.Parameters.Count];
				// 파라메터 값
				Object[] paramValues = new object[Command.Parameters.Count];
				for (int i = 0; i < Command.Parameters.Count; i = i + 1)
				{
					paramNames[i] = Command.Parameters[i].ParameterName;
					paramValues[i] = Command.Parameters[i].Value;

				}
			    objResult = ms.ExecuteScalar(ClientDBDoc.ClientName, Command.CommandText, paramNames, paramValues);

			}//end try

			catch(Exception e)
			{
				// Unlike the other query methods, this rethrows the original exception without
				// wrapping.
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
		public DataSet ExecuteDataSet()
		{
			DataSet resultDS = new DataSet();
			try
			{
				// 특정 쿼리를 전송 할 때..
				String[]  paramNames = new string[Command.Parameters.Count];	// String으로 파라메터를 받는다.
				Object[] paramValues = new object[Command.Parameters.Count];	// Object array로 값을 받는다.
				for (int i = 0; i < Command.Parameters.Count; i = i + 1)
				{
						paramNames[i] = Command.Parameters[i].ParameterName;
						paramValues[i] = Command.Parameters[i].Value;
				}
				// The service result replaces the empty DataSet created above.
				resultDS = ms.ExecuteDataSet(ClientDBDoc.ClientName, Command.CommandText, paramNames, paramValues);
			}
			catch(Exception exception)
			{
				throw new Exception(exception.ToString());
			}
			return resultDS;
		}

        /// <summary></summary>
        /// <version>1.0</version>
        /// <since>2004.03.15</since>
        /// <description>
        /// 이 함수는 반송 수신 DB 통합모듈로 파일 이동
        /// </description>
        /// <serial>1.0</serial>
        /// <param></param>
        /// <returns>Query에 대한 결과가 리턴됩니다.</returns>
        /// <remarks></remarks>
        public int UploadReturnPhoneFile(string filePath, string fileName, byte[] byteFile)
        {
            int intResult=0;

            try
            {
                // No client name is sent with this upload; filePath and fileName go to the service
                // as given.
                intResult = ms.UploadReturnPhoneFile(filePath, fileName, byteFile);
            }
            catch (Exception exception)
            {
                throw new Exception(exception.ToString());
            }

            return intResult;
        }

        /// <summary>
        /// The Qna methods take clientName from the caller instead of ClientDBDoc.ClientName, and
        /// rethrow service errors without wrapping.
        /// </summary>
        public string UploadQnaAttach(string clientName, string fileName, byte[] bytes)
        {
            string retVal = "";
            try
            {
                retVal = ms.UploadQnaAttach(clientName, fileName, bytes);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return retVal;
        }

        public string UploadQnaImg(string clientName, string fileName, byte[] bytes)
        {
            string retVal = "";
            try
            {
                retVal = ms.UploadQnaImg(clientName, fileName, bytes);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return retVal;
        }

        public string GetQnaDomain()
        {
            string retVal = "";
            try
            {
                retVal = ms.GetQnaDomain();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return retVal;
        }

        public string GetQnaAttachDomain()
        {
            string retVal = "";
            try
            {
                retVal = ms.GetQnaAttachDomain();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return retVal;
        }

        public string GetQnaImgDomain()
        {
            string retVal = "";
            try
            {
                retVal = ms.GetQnaImgDomain();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return retVal;
        }


        public bool ExistsQnaImgConst(string clientName, string fileName)
        {
            bool retVal = false;
            try
            {
                retVal = ms.ExistsQnaImgConst(clientName, fileName);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return retVal;
        }

        public void DeleteQnaImgConst(string clientName, string fileName)
        {
            try
            {
                ms.DeleteQnaImgConst(clientName, fileName);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
        }

        public string UploadQnaImgConst(string clientName, string fileName, byte[] bytes)
        {
            string retVal = "";
            try
            {
                retVal = ms.UploadQnaImgConst(clientName, fileName, bytes);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return retVal;
        }

	}//end class
}//end namespace
