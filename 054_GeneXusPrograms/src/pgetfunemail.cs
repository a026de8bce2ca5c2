/*
 * Returns the e-mail addresses to use for one Funcionario row, chosen by a configured preference.
 * executePrivate first obtains the preference through pparln40, defaulting it to 3 when it is
 * zero. It then reads the row by FunId and fills the result collection from FunEmail, FunEmailIn
 * or both. The helper class defines the single read-only query and copies its columns into
 * one-element buffers that the procedure reads.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.PRC;
using GeneXus.Data.ADO;
using GeneXus.Data.GDI;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Configuracion;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Data.NTier.ADO;
using GeneXus.Export;
using GeneXus.Files;
using GeneXus.Diagnostics;
using GeneXus.Http.GXServices;
using GeneXus.Data.Encryption;
using GeneXus.Encryption;
using GeneXus.Procedure;
using System;
using System.Data.SqlTypes;
using System.Threading;
namespace GeneXus.Programs
{
   public class pgetfunemail : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: makes its own context, loads the data stores, and sets IsMain so
      /// that cleanup closes the connections.
      /// </summary>
      public pgetfunemail( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested-call constructor: shares the caller's context and leaves IsMain false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pgetfunemail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs on the calling thread. If no row matches FunId, or the chosen fields are blank, the
      /// returned collection is empty.
      /// </summary>
      public void execute( int aP0_FunId ,
                           out GxSimpleCollection<string> aP1_col_FunEmail )
      {
         this.AV8FunId = aP0_FunId;
         this.AV11col_FunEmail = new GxSimpleCollection<string>() ;
         initialize();
         executePrivate();
         aP1_col_FunEmail=this.AV11col_FunEmail;
      }

      /// <summary>
      /// Returns the same collection object that execute places in its out argument.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( int aP0_FunId )
      {
         execute(aP0_FunId, out aP1_col_FunEmail);
         return AV11col_FunEmail ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread with a fresh instance and returns at once. The out
      /// collection comes from this calling instance.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 out GxSimpleCollection<string> aP1_col_FunEmail )
      {
         pgetfunemail objpgetfunemail;
         objpgetfunemail = new pgetfunemail();
         objpgetfunemail.AV8FunId = aP0_FunId;
         objpgetfunemail.AV11col_FunEmail = new GxSimpleCollection<string>() ;
         objpgetfunemail.context.SetSubmitInitialConfig(context);
         objpgetfunemail.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetfunemail);
         aP1_col_FunEmail=this.AV11col_FunEmail;
      }

      /// <summary>
      /// Worker entry point: logs any exception to the event log under "PlanCapacitacion" and
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgetfunemail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* 'GETCONFIGURATONS' Routine */
         GXt_char1 = "Configur";
         GXt_char2 = "NotiEmail";
         GXt_int3 = 0;
         // Passes the two key strings and a zero by reference; the preference comes back in
         // AV10EmailPref.
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV10EmailPref) ;
         // A zero preference is replaced by 3, so by default only FunEmail is used.
         if ( (0==AV10EmailPref) )
         {
            AV10EmailPref = 3;
         }
         /* Using cursor P00DH2 */
         pr_default.execute(0, new Object[] {AV8FunId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81FunId = P00DH2_A81FunId[0];
            A535FunEmail = P00DH2_A535FunEmail[0];
            n535FunEmail = P00DH2_n535FunEmail[0];
            A1568FunEmailIn = P00DH2_A1568FunEmailIn[0];
            n1568FunEmailIn = P00DH2_n1568FunEmailIn[0];
            // Preference 3 or 1 uses FunEmail: the trimmed value is split on commas and replaces
            // the collection. Example: "x1,x2" yields two entries. Elements are not trimmed one by
            // one, so "x1, x2" keeps a leading space on the second entry.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A535FunEmail)) && ( ( AV10EmailPref == 3 ) || ( AV10EmailPref == 1 ) || ( 0 == AV10EmailPref ) ) )
            {
               AV11col_FunEmail = GxRegex.Split( StringUtil.Trim( A535FunEmail), ",")
               ;
            }
            // Preference 2 or 1 adds the trimmed FunEmailIn. With preference 1 and both fields
            // filled, the result holds the split FunEmail entries plus FunEmailIn.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1568FunEmailIn)) && ( ( AV10EmailPref == 2 ) || ( AV10EmailPref == 1 ) ) )
            {
               AV11col_FunEmail.Add(StringUtil.Trim( A1568FunEmailIn), 0);
            }
            // Only the first fetched row is used.
            break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates an empty collection and one-element fetch buffers. It then binds pr_default to the
      /// helper's single cursor, with the buffers in column order.
      /// </summary>
      public override void initialize( )
      {
         AV11col_FunEmail = new GxSimpleCollection<string>();
         GXt_char1 = "";
         GXt_char2 = "";
         scmdbuf = "";
         P00DH2_A81FunId = new int[1] ;
         P00DH2_A535FunEmail = new string[] {""} ;
         P00DH2_n535FunEmail = new bool[] {false} ;
         P00DH2_A1568FunEmailIn = new string[] {""} ;
         P00DH2_n1568FunEmailIn = new bool[] {false} ;
         A535FunEmail = "";
         A1568FunEmailIn = "";
         pr_default = new DataStoreProvider(context, new pgetfunemail__default(),
            new Object[][] {
                new Object[] {
               P00DH2_A81FunId, P00DH2_A535FunEmail, P00DH2_n535FunEmail, P00DH2_A1568FunEmailIn, P00DH2_n1568FunEmailIn
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short GXt_int3 ;
      private short AV10EmailPref ;
      private int AV8FunId ;
      private int A81FunId ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string scmdbuf ;
      private bool n535FunEmail ;
      private bool n1568FunEmailIn ;
      private string A535FunEmail ;
      private string A1568FunEmailIn ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00DH2_A81FunId ;
      private string[] P00DH2_A535FunEmail ;
      private bool[] P00DH2_n535FunEmail ;
      private string[] P00DH2_A1568FunEmailIn ;
      private bool[] P00DH2_n1568FunEmailIn ;
      private GxSimpleCollection<string> aP1_col_FunEmail ;
      private GxSimpleCollection<string> AV11col_FunEmail ;
   }

   public class pgetfunemail__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0])
         ;
         return cursors;
      }

      /// <summary>
      /// Defines one parameterized select keyed by FunId; the static definitions are built on first
      /// use only.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00DH2;
            prmP00DH2 = new Object[] {
            new ParDef("@AV8FunId",GXType.Int32,9,0)
            };
            // NOLOCK reads without shared locks, so uncommitted changes to the row can be seen.
            def = new CursorDef[] {
                new CursorDef("P00DH2", "SELECT [FunId], [FunEmail], [FunEmailIn] FROM [Funcionario] WITH (NOLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DH2,0, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Both e-mail columns are read as strings of length 100, and their wasNull results go into
      /// the null-flag buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  break;
         }
      }

   }

}
