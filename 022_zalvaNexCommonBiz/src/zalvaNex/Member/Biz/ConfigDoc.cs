/*
 * Stores and reads per-client configuration name/value pairs through stored procedures, each call
 * scoped by ClientDBDoc.ClientName. Save writes the current ConfigName and ConfigValue;
 * FindByConfigName and FindByAll return DataSets, and Row2Doc copies a row's columns into the
 * public fields. GetConfigValue scans a DataSet already fetched and uses this object's fields as
 * scratch space, so afterwards they hold the last row it examined. Each database method opens the
 * connection, builds the procedure command and closes the connection in finally, even on failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using zalvaNex.Common.Biz;
  
namespace zalvaNex.Member.Biz
{
public class ConfigDoc : Base
{
   public class ConfigNames
   {
      public static string AlimiMenu;
      public static string UseAlimiPhone;
      public static string AlimiFamilyHolder;
      public static string AlimiSpouse;
      public static string AlimiChildren;
      public static string AlimiGroups;
      public static string AlimiAddress;

      public ConfigNames()
      {
      }
    }
   
   public int    ConfigId;
   public string ConfigName;
   public string ConfigValue;
   public DateTime Createdt;
   public DateTime Updatedt;
   public string CreateUser;
   public string UpdateUser;
   public bool   Deleted;

   public ConfigDoc()
   { 
      // The ConfigId default stays in place until Row2Doc loads a row with a non-null ConfigId.
      ConfigId = 100;
      ConfigName = "";
      ConfigValue = "";
      Createdt = DateTime.Now;
      Updatedt = DateTime.Now;
      CreateUser = "";
      UpdateUser = "";
      Deleted = false;
   }

   public void Save()
  {
  try
  {
      OpenDB();

      InitProcCommand("up_Set_ConfigDoc");

      Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
      Command.Parameters.AddWithValue("@ConfigName", ConfigName);
      Command.Parameters.AddWithValue("@ConfigValue", ConfigValue);      
      // The current user's id is sent with each save, alongside the name and value.
      Command.Parameters.AddWithValue("@UserID", ClientUserDoc.UserID);

      ExecuteNonQuery();       
   }
   catch(Exception e)
   {
       throw e;
   }
   finally
   {
       CloseDB();
   }
  }

  public string GetConfigValue(DataSet ds, string configName)
  {
      string result = "";
  try
  {
      foreach (DataRow Dr in ds.Tables[0].Rows)
      {
         // ConfigValue is cleared before each row so that a row with a null value yields "" rather
         // than the previous row's value.
         ConfigValue = "";
         Row2Doc(Dr);

         // String.Equals is ordinal and case-sensitive, and the first matching row wins. With no
         // match, or an empty table, the result stays "".
         if(ConfigName.Equals(configName))
         {
             result = ConfigValue;
             break;
         }
      }        
       
  } 
  catch (Exception e)
  {
      throw e;
  }
  finally
  {
       CloseDB();
  }
     return result;
  }

  public DataSet FindByConfigName(string configName)
  {
  DataSet Ds;
  try
  {
      OpenDB();

      InitProcCommand("up_Get_ConfigDoc");

      Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
      Command.Parameters.AddWithValue("@ConfigName", configName);

      Ds = ExecuteDataSet();

      // Only the first row is loaded into the fields. With no table or no rows the fields keep
      // their earlier values, and the DataSet is still returned.
      if((Ds.Tables.Count > 0 ) && (Ds.Tables[0].Rows.Count > 0))
      {
        DataRow Dr = Ds.Tables[0].Rows[0];
        Row2Doc(Dr);
      }
      
  }
  catch(Exception e)
  {
      throw e;
  }
  finally
  {
      CloseDB();
  }
      return Ds;
  }

  public DataSet FindByAll()
  {
  DataSet Ds;
  try
  {
      OpenDB();

      InitProcCommand("up_Get_ConfigDocListByClientName");

      Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
      
      Ds = ExecuteDataSet();
       
  }
  catch (Exception e)
  {
      throw e;
  }
  finally
  {
      CloseDB();
  }
      return Ds;
  }

  /// <summary>
  /// Each column is copied only when it exists and is not DBNull, so a narrower result set leaves
  /// the other fields unchanged.
  /// </summary>
  public void Row2Doc(DataRow dr)
  { 
  if(dr.Table.Columns.Contains("ConfigId") && !dr.IsNull("ConfigId"))
    ConfigId = Convert.ToInt32(dr["ConfigId"]); 

  if(dr.Table.Columns.Contains("ConfigName") && !dr.IsNull("ConfigName"))
    ConfigName = dr["ConfigName"].ToString(); 

  if(dr.Table.Columns.Contains("ConfigValue") && !dr.IsNull("ConfigValue"))
    ConfigValue = dr["ConfigValue"].ToString(); 

  if(dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName"))
    ClientName = dr["ClientName"].ToString(); 

  if(dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
    Createdt = Convert.ToDateTime(dr["Createdt"]); 

  if(dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
    Updatedt = Convert.ToDateTime(dr["Updatedt"]); 

  if(dr.Table.Columns.Contains("CreateUser") && !dr.IsNull("CreateUser"))
    CreateUser = dr["CreateUser"].ToString(); 

  if(dr.Table.Columns.Contains("UpdateUser") && !dr.IsNull("UpdateUser"))
    UpdateUser = dr["UpdateUser"].ToString(); 

  if(dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
    Deleted = Convert.ToBoolean(dr["Deleted"]); 
  }
}
}
