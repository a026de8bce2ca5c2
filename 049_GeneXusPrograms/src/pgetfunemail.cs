/*
 * Reads the e-mail addresses of one Funciona row and returns them as a string collection. execute
 * stores the id, and initialize builds the cursor provider bound to the P00DE2 buffer arrays.
 * executePrivate first fetches a mail preference through pparln40 with the keys "Configur" and
 * "NotiEmail". It then reads the first matching row and chooses which of the columns FunEmail and
 * FunEmailIn go into the result. pgetfunemail__default defines the parameterized SELECT and copies
 * each fetched row into the buffers that executePrivate reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Webservices;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class pgetfunemail : GXProcedure
   {
      public pgetfunemail( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Data stores are looked up in both constructors, so an instance built on a caller's
         // context resolves them from that context.
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pgetfunemail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_FunId ,
                           out GxSimpleCollection<string> aP1_col_FunEmail )
      {
         this.AV8FunId = aP0_FunId;
         // The collection is reset before each run, so a call returns an empty collection when no
         // row matches or both columns are excluded.
         this.AV11col_FunEmail = new GxSimpleCollection<string>() ;
         initialize();
         executePrivate();
         aP1_col_FunEmail=this.AV11col_FunEmail;
      }

      public GxSimpleCollection<string> executeUdp( int aP0_FunId )
      {
         execute(aP0_FunId, out aP1_col_FunEmail);
         return AV11col_FunEmail ;
      }

      public void executeSubmit( int aP0_FunId ,
                                 out GxSimpleCollection<string> aP1_col_FunEmail )
      {
         pgetfunemail objpgetfunemail;
         objpgetfunemail = new pgetfunemail();
         objpgetfunemail.AV8FunId = aP0_FunId;
         objpgetfunemail.AV11col_FunEmail = new GxSimpleCollection<string>() ;
         objpgetfunemail.context.SetSubmitInitialConfig(context);
         objpgetfunemail.initialize();
         Submit( executePrivateCatch,objpgetfunemail);
         aP1_col_FunEmail=this.AV11col_FunEmail;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgetfunemail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         GXt_char1 = "Configur" ;
         GXt_char2 = "NotiEmail" ;
         GXt_int3 = 0 ;
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV10EmailPref) ;
         // A preference of 0 is treated as 3, which by the checks below selects FunEmail only.
         if ( 0 == AV10EmailPref )
         {
            AV10EmailPref = 3 ;
         }
         /* Using cursor P00DE2 */
         pr_default.execute(0, new Object[] {AV8FunId});
         // Status 101 marks the end of the cursor; the break at the bottom means only the first
         // row with the given id is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81FunId = P00DE2_A81FunId[0] ;
            A535FunEmail = P00DE2_A535FunEmail[0] ;
            n535FunEmail = P00DE2_n535FunEmail[0] ;
            A1491FunEmailIn = P00DE2_A1491FunEmailIn[0] ;
            n1491FunEmailIn = P00DE2_n1491FunEmailIn[0] ;
            if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A535FunEmail), "") == 0 ) || ( ( AV10EmailPref != 3 ) && ( AV10EmailPref != 1 ) && ( AV10EmailPref != 0 ) ) ) )
            {
               AV11col_FunEmail = GxRegex.Split( StringUtil.Trim( A535FunEmail), ",") ;
            }
            // FunEmailIn is added when it is not blank and the preference is 2 or 1, so preference
            // 1 yields both columns and 2 yields only FunEmailIn. This check runs after the split,
            // so the replacement above cannot discard it.
            if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1491FunEmailIn), "") == 0 ) || ( ( AV10EmailPref != 2 ) && ( AV10EmailPref != 1 ) ) ) )
            {
               AV11col_FunEmail.Add(StringUtil.Trim( A1491FunEmailIn), 0);
            }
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

      public override void initialize( )
      {
         AV11col_FunEmail = new GxSimpleCollection<string>();
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         scmdbuf = "" ;
         P00DE2_A81FunId = new int[1] ;
         P00DE2_A535FunEmail = new string[] {""} ;
         P00DE2_n535FunEmail = new bool[] {false} ;
         P00DE2_A1491FunEmailIn = new string[] {""} ;
         P00DE2_n1491FunEmailIn = new bool[] {false} ;
         A535FunEmail = "" ;
         A1491FunEmailIn = "" ;
         // The Object[] passed here must list the buffer arrays in the same order that getResults
         // fills buf indexes 0 to 4; executePrivate reads the fetched values back from these same
         // arrays at index 0.
         pr_default = new DataStoreProvider(context, new pgetfunemail__default(),
            new Object[][] {
                new Object[] {
               P00DE2_A81FunId, P00DE2_A535FunEmail, P00DE2_n535FunEmail, P00DE2_A1491FunEmailIn, P00DE2_n1491FunEmailIn
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short GXt_int3 ;
      private short AV10EmailPref ;
      private int AV8FunId ;
      private int A81FunId ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string scmdbuf ;
      private bool n535FunEmail ;
      private bool n1491FunEmailIn ;
      private string A535FunEmail ;
      private string A1491FunEmailIn ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00DE2_A81FunId ;
      private string[] P00DE2_A535FunEmail ;
      private bool[] P00DE2_n535FunEmail ;
      private string[] P00DE2_A1491FunEmailIn ;
      private bool[] P00DE2_n1491FunEmailIn ;
      private GxSimpleCollection<string> aP1_col_FunEmail ;
      private GxSimpleCollection<string> AV11col_FunEmail ;
   }

   public class pgetfunemail__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The cursor definition is static and built once on first use, then shared by every instance
      /// of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
           Object[] prmP00DE2;
            prmP00DE2 = new Object[] {
            new ParDef("@AV8FunId",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00DE2", "SELECT [FunId], [FunEmail], [FunEmailIn] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DE2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 copies FunId, FunEmail and FunEmailIn into the buffers, recording
               // wasNull flags for the two e-mail columns.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
         }
      }

   }

}
