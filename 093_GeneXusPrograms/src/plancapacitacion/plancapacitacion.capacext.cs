/*
 * Data-store helpers for three stores used by the CapacExt code. The TELLAVIO_MASTER and MASTER
 * helpers declare no statements. The DEFAULT helper holds every SQL statement on table CapacExt,
 * keyed by the 15-character CapacExtDo: locked and unlocked single-row reads, an existence check,
 * next- and previous-key lookups, insert, update, delete and a list of all keys. getCursors wraps
 * the statement definitions in cursors by position, and getResults copies a fetched row into the
 * caller's buffers by the same position, so the two lists must stay in step.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing.Text;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Core;
using GeneXus.Definitions;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Xml;
using GeneXus.Data.Internal;
using GeneXus.Data.Extensions;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Data.Reports;
using GeneXus.Reports;
using System.Security;
using System.Web.Services;
using ExifLibrary;
using NNK.GeneXus;
using jsoncwmk;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// Data-store helper for the TELLAVIO_MASTER store; it defines no cursors, so this store holds
   /// no statements of its own here.
   /// </summary>
   public class capacext__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions still runs and builds an empty static array, so this helper follows the
      /// same call pattern as the DEFAULT one.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Static and built on first use, then shared by every instance of this helper class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def =  new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// No cursor exists for this store, so there is never a row to copy.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// This is the same name that beforeconnect compares the store Id against to choose the
      /// "TELLAVIO_MASTER" database.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

   /// <summary>
   /// Has the same empty shape as the TELLAVIO_MASTER helper, for the MASTER store, which
   /// beforeconnect points at the "master" database.
   /// </summary>
   public class capacext__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def =  new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "MASTER";
      }

   }

   public class capacext__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions matter. Entries 0 to 5 and 9 are read cursors whose rows getResults fills.
      /// Entries 6 to 8 are the insert, update and delete statements, which return no rows and have
      /// no case there.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
       };
      }

      /// <summary>
      /// Static, so the SQL text and parameter lists are built once and shared by every DEFAULT
      /// helper instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmT004Y2;
            // Every key parameter is NVarChar 15, matching the 15-character key read in
            // getResults.
            prmT004Y2 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NVarChar,15,0)
            };
            Object[] prmT004Y3;
            prmT004Y3 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NVarChar,15,0)
            };
            Object[] prmT004Y4;
            prmT004Y4 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NVarChar,15,0)
            };
            Object[] prmT004Y5;
            prmT004Y5 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NVarChar,15,0)
            };
            Object[] prmT004Y6;
            prmT004Y6 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NVarChar,15,0)
            };
            Object[] prmT004Y7;
            prmT004Y7 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NVarChar,15,0)
            };
            // Insert parameters follow the INSERT column order. The two dates and CapacOrige are
            // nullable; CapacExtNo, at 100 characters, is not.
            Object[] prmT004Y8;
            prmT004Y8 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NVarChar,15,0) ,
            new ParDef("@CapacFecCr",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CapacFecUl",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CapacExtNo",GXType.NVarChar,100,0) ,
            new ParDef("@CapacOrige",GXType.NVarChar,1,0){Nullable=true}
            };
            // The key comes last here because @CapacExtDo appears in the WHERE clause after the
            // SET list.
            Object[] prmT004Y9;
            prmT004Y9 = new Object[] {
            new ParDef("@CapacFecCr",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CapacFecUl",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CapacExtNo",GXType.NVarChar,100,0) ,
            new ParDef("@CapacOrige",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@CapacExtDo",GXType.NVarChar,15,0)
            };
            Object[] prmT004Y10;
            prmT004Y10 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NVarChar,15,0)
            };
            // The list of all keys takes no parameters.
            Object[] prmT004Y11;
            prmT004Y11 = new Object[] {
            };
            // T004Y2 reads with UPDLOCK, so the row is held against other updaters until the
            // transaction ends, while T004Y3 and T004Y4 read the same row with NOLOCK. T004Y6 and
            // T004Y7 return the nearest key above or below the given one, using TOP 1 with
            // ascending or descending order.
            def= new CursorDef[] {
                new CursorDef("T004Y2", "SELECT [CapacExtDo], [CapacFecCr], [CapacFecUl], [CapacExtNo], [CapacOrige] FROM [CapacExt] WITH (UPDLOCK) WHERE [CapacExtDo] = @CapacExtDo ",true, GxErrorMask.GX_NOMASK, false, this,prmT004Y2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004Y3", "SELECT [CapacExtDo], [CapacFecCr], [CapacFecUl], [CapacExtNo], [CapacOrige] FROM [CapacExt] WITH (NOLOCK) WHERE [CapacExtDo] = @CapacExtDo ",true, GxErrorMask.GX_NOMASK, false, this,prmT004Y3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004Y4", "SELECT TM1.[CapacExtDo], TM1.[CapacFecCr], TM1.[CapacFecUl], TM1.[CapacExtNo], TM1.[CapacOrige] FROM [CapacExt] TM1 WITH (NOLOCK) WHERE TM1.[CapacExtDo] = @CapacExtDo ORDER BY TM1.[CapacExtDo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT004Y4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004Y5", "SELECT [CapacExtDo] FROM [CapacExt] WITH (NOLOCK) WHERE [CapacExtDo] = @CapacExtDo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT004Y5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004Y6", "SELECT TOP 1 [CapacExtDo] FROM [CapacExt] WITH (NOLOCK) WHERE ( [CapacExtDo] > @CapacExtDo) ORDER BY [CapacExtDo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT004Y6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004Y7", "SELECT TOP 1 [CapacExtDo] FROM [CapacExt] WITH (NOLOCK) WHERE ( [CapacExtDo] < @CapacExtDo) ORDER BY [CapacExtDo] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT004Y7,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004Y8", "INSERT INTO [CapacExt]([CapacExtDo], [CapacFecCr], [CapacFecUl], [CapacExtNo], [CapacOrige]) VALUES(@CapacExtDo, @CapacFecCr, @CapacFecUl, @CapacExtNo, @CapacOrige)", GxErrorMask.GX_NOMASK,prmT004Y8)
               ,new CursorDef("T004Y9", "UPDATE [CapacExt] SET [CapacFecCr]=@CapacFecCr, [CapacFecUl]=@CapacFecUl, [CapacExtNo]=@CapacExtNo, [CapacOrige]=@CapacOrige  WHERE [CapacExtDo] = @CapacExtDo", GxErrorMask.GX_NOMASK,prmT004Y9)
               ,new CursorDef("T004Y10", "DELETE FROM [CapacExt]  WHERE [CapacExtDo] = @CapacExtDo", GxErrorMask.GX_NOMASK,prmT004Y10)
               ,new CursorDef("T004Y11", "SELECT [CapacExtDo] FROM [CapacExt] WITH (NOLOCK) ORDER BY [CapacExtDo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT004Y11,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// cursor is the position in getCursors. buf holds one single-element array per output, in
      /// select-list order, with an extra bool array after each nullable column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Full-row layout for reads 0 to 2: buf[0] is the key, buf[1] and buf[2] are
               // CapacFecCr and its null flag, buf[3] and buf[4] are CapacFecUl and its flag,
               // buf[5] is CapacExtNo, and buf[6] and buf[7] are CapacOrige and its flag. For a
               // row whose CapacFecUl is NULL, buf[4][0] is true.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((string[]) buf[6])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((string[]) buf[6])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  break;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((string[]) buf[6])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  break;
               // Cursors 3 to 5 select only the key, so only buf[0] is filled. For 4 and 5 that
               // value is the neighbouring key found by the > or < search, not the one passed in.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  break;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  break;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  break;
               // Cursor 9 walks all keys in order, and each call writes the current row's key into
               // buf[0].
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  break;
         }
      }

   }

}
