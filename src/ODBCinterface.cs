using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;

namespace GaldeNor
{
    //*******************************************
    /*
     Třída zajišťující komunikaci s databází
     */
    //*******************************************
      public class ODBCinterface
    {
      internal SqlCeConnection oleCon;
      internal SqlCeCommand oleComm;
      private SqlCeDataReader oleDR;
      private bool UpdateLocked;
      private bool SelectLocked;


      /// <summary>
      /// Opens the database file in shared read mode. On failure it only shows a message, so the
      /// object may exist with a closed connection.
      /// </summary>
      public ODBCinterface(string dataFile)
      {
          try
          {
              oleCon = new SqlCeConnection();
              oleCon.ConnectionString = "Data Source=" + dataFile + ";Password=DB_PASSWORD_PLACEHOLDER;File Mode=shared read;Persist Security Info=False;";
              oleComm = new SqlCeCommand();
              oleComm.Connection = oleCon;
              // A timeout of 0 lets a command wait without limit.
              oleComm.CommandTimeout = 0;
              oleCon.Open();

          }
          catch (Exception ec)
          {
              System.Windows.Forms.MessageBox.Show("Pravděpodobně není nainstalován ovladač databáze nebo je zadána neplatná cesta k databázi.");
          }
      }

      public void Dispose()
      {
          try
          {
              oleComm.Dispose();
              oleCon.Dispose();
          }
          catch
          {
          }
      }

      /// <summary>
      /// Runs a query and copies every row into a rows-by-columns text table; NULL values become
      /// empty strings. On any failure it returns a 0x0 array, so callers cannot tell an error from
      /// an empty result.
      /// </summary>
      public string[,] execSQL(string command)
      {
          oleComm.CommandText = command;
          
          // Waits at most 20 x 10 ms = 200 ms for the connection to become open, then tries the
          // query anyway.
          for (int i = 0; oleCon.State != ConnectionState.Open && i < 20; i++)
          {
              System.Threading.Thread.Sleep(10);
          }
          try
          {
              oleDR = oleComm.ExecuteReader();
              List<string[]> zp = new List<string[]>();
              int prch = 0;
              
              prch = oleDR.FieldCount;
              Object chp = "";
              string[] mp;
              while (oleDR.Read())
              {
                  mp = new string[prch];
                  for (int i = 0; i < prch; i++)
                  {
                      chp = oleDR.GetValue(i);
                      if (chp != DBNull.Value)
                      {
                          mp[i] = chp.ToString();
                      }
                      else
                      {
                          mp[i] = "";
                      }
                  }
                  zp.Add(mp);
              }
              oleDR.Close();

              // Copied into a rectangular array only after reading, because the row count is
              // unknown until the reader ends; zero rows give a 0-by-FieldCount array.
              string[,] fff = new string[zp.Count, prch];
              for (int i = 0; i < zp.Count; i++)
              {
                  for (int j = 0; j < prch; j++)
                  {
                      fff[i, j] = zp[i][j];
                  }
              }
              SelectLocked = false;
              return fff;
          }
          catch (Exception ecc)
          {
              SelectLocked = false;
              return new string[0,0];
          }
      }

      /// <summary>
      /// Exceptions from prepare or execute reach the caller; returns the number of affected rows.
      /// </summary>
      public int updSQL(string command)
      {
          oleComm.CommandText = command;
          oleComm.Prepare();
          int update = oleComm.ExecuteNonQuery();
          return update;
      }


      public void disconnect()
      {
          oleCon.Close();
      }

      public void connect()
      {
          oleCon.Open();
      }

      /// <summary>
      /// Errors are written to the console and reported as 0 affected rows, so a failure looks the
      /// same as an update that changed nothing.
      /// </summary>
      public int tryUpdSQL(string command)
      {
          oleComm.CommandText = command;
          try
          {
              int update = oleComm.ExecuteNonQuery();
              return update;
          }
          catch (Exception e)
          {
              Console.WriteLine(e.Message);
              return 0;
          }
      }
    }
}
