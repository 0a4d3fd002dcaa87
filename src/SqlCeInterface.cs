/*
 * Wraps one SQL Server Compact connection and one reusable command object, opened in the
 * constructor, and runs statements through that shared command. execSQL buffers a whole result set
 * into a string grid, while updSQL and tryUpdSQL run statements and return affected-row counts.
 * Every method overwrites the same CommandText, so each call replaces the previous statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
      public class SqlCeInterface
    {
      internal SqlCeConnection oleCon;
      internal SqlCeCommand oleComm;
      private SqlCeDataReader oleDR;
      private bool UpdateLocked;
      private bool SelectLocked;


      public SqlCeInterface(string dataFile)
      {
          try
          {
              oleCon = new SqlCeConnection();
              oleCon.ConnectionString = "Data Source=" + dataFile + ";Password=DB_PASSWORD_PLACEHOLDER;File Mode=shared read;Persist Security Info=False;";
              oleComm = new SqlCeCommand();
              oleComm.Connection = oleCon;
              oleComm.CommandTimeout = 0;
              oleCon.Open();

          }
          catch (Exception ec)
          {
              // After this message the object still exists, so later calls run against a
              // connection that may be closed or unset.
              System.Windows.Forms.MessageBox.Show("Pravděpodobně není nainstalován ovladač databáze nebo je zadána neplatná cesta k databázi.");
          }
      }

      public void Dispose()
      {
          // Any exception here is swallowed, including the case where the constructor failed
          // before the objects were created.
          try
          {
              oleComm.Dispose();
              oleCon.Dispose();
          }
          catch
          {
          }
      }

      public string[,] execSQL(string command)
      {
          oleComm.CommandText = command;
          
          // Waits at most 20 × 10 ms = 200 ms for an open connection, then continues either way
          // without opening it.
          for (int i = 0; oleCon.State != ConnectionState.Open && i < 20; i++)
          {
              System.Threading.Thread.Sleep(10);
          }
          try
          {
              oleDR = oleComm.ExecuteReader();
              // Rows are collected in a list first because the row count is only known once the
              // reader is exhausted.
              List<string[]> rows = new List<string[]>();
              int fieldCount = oleDR.FieldCount;
              Object value = "";
              string[] row;
              while (oleDR.Read())
              {
                  row = new string[fieldCount];
                  for (int i = 0; i < fieldCount; i++)
                  {
                      value = oleDR.GetValue(i);
                      if (value != DBNull.Value)
                      {
                          row[i] = value.ToString();
                      }
                      else
                      {
                          // DBNull becomes an empty string, so a NULL and an empty text value look
                          // the same to callers.
                          row[i] = "";
                      }
                  }
                  rows.Add(row);
              }
              oleDR.Close();

              // A query with no rows yields a 0 × fieldCount array.
              string[,] table = new string[rows.Count, fieldCount];
              for (int i = 0; i < rows.Count; i++)
              {
                  for (int j = 0; j < fieldCount; j++)
                  {
                      table[i, j] = rows[i][j];
                  }
              }
              SelectLocked = false;
              return table;
          }
          catch (Exception ecc)
          {
              SelectLocked = false;
              // Any failure returns a 0 × 0 array instead of throwing.
              return new string[0,0];
          }
      }

      public int updSQL(string command)
      {
          oleComm.CommandText = command;
          // Unlike tryUpdSQL, exceptions from Prepare or execution reach the caller.
          oleComm.Prepare();
          return oleComm.ExecuteNonQuery();
      }


      public void disconnect()
      {
          oleCon.Close();
      }

      public void connect()
      {
          oleCon.Open();
      }

      public int tryUpdSQL(string command)
      {
          oleComm.CommandText = command;
          try
          {
              return oleComm.ExecuteNonQuery();
          }
          catch (Exception e)
          {
              Console.WriteLine(e.Message);
              // A failure returns 0, the same value as a statement that affected no rows.
              return 0;
          }
      }
    }
}
