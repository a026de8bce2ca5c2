/*
 * Adds one attachment row to Ficha1 for the entry given by FunId and FicCorrel. It reads the
 * highest FicCorrAdj of that entry under UPDLOCK, adds 1, and inserts the trimmed file name under
 * that number. An entry with no attachments gets 1. The INSERT's outcome is left in context.Gx_err
 * and Gx_emsg, and cleanup commits the work.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Records a document attached to an entry of an employee's file (Ficha1), numbered after the
   /// entry's last attachment: what funlegajomodif runs once the document is in the attachments
   /// folder. It is in no part: written from its caller, as 107's pgrabaadjuntocurso records a
   /// course's attachment.
   /// </summary>
   public class pgrabaadjunto : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry with its own context; cleanup closes its connections.
      /// </summary>
      public pgrabaadjunto( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Called entry sharing the caller's context; connections stay open on cleanup.
      /// </summary>
      public pgrabaadjunto( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The key goes straight into the A fields the cursors use, before initialize, which does not
      /// reset them. The file name comes back as passed, since nothing here writes AV8Archivo.
      /// </summary>
      public void execute( int aP0_FunId ,
                           int aP1_FicCorrel ,
                           ref string aP2_Archivo )
      {
         this.A81FunId = aP0_FunId;
         this.A476FicCorrel = aP1_FicCorrel;
         this.AV8Archivo = aP2_Archivo;
         initialize();
         executePrivate();
         aP2_Archivo=this.AV8Archivo;
      }

      private void executePrivate( )
      {
         // Starts at 0 so that an entry with no attachments gets number 1.
         AV9FicCorrAdj = 0;
         /* Using cursor P00GA2 */
         pr_default.execute(0, new Object[] {A81FunId, A476FicCorrel});
         // At most one row is read: the SELECT is TOP 1 and the loop breaks after its first pass,
         // so it acts as an if.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A482FicCorrAdj = P00GA2_A482FicCorrAdj[0];
            // Highest number so far because of the DESC order; existing attachments 1, 2 and 5
            // give 5.
            AV9FicCorrAdj = A482FicCorrAdj;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Next number: 5 gives 6, and no row gives 0 + 1 = 1.
         A482FicCorrAdj = (int)(AV9FicCorrAdj+1);
         // Surrounding spaces are trimmed from the name. n483FicDocAdju false means the value is
         // sent rather than NULL.
         A483FicDocAdju = StringUtil.Trim( AV8Archivo);
         n483FicDocAdju = false;
         /* Using cursor P00GA3 */
         pr_default.execute(1, new Object[] {A81FunId, A476FicCorrel, A482FicCorrAdj, n483FicDocAdju, A483FicDocAdju});
         pr_default.close(1);
         // Marks Ficha1 as changed for smart-cached reads of that table.
         dsDefault.SmartCacheProvider.SetUpdated("Ficha1") ;
         // Status 1 from the INSERT sets Gx_err to 1 with the GXM_noupdate message; any other
         // status clears both.
         if ( pr_default.getStatus(1) == 1 )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the INSERT under this program's name.
         context.CommitDataStores("pgrabaadjunto",pr_default);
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
         A483FicDocAdju = "";
         Gx_emsg = "";
         P00GA2_A81FunId = new int[1] ;
         P00GA2_A476FicCorrel = new int[1] ;
         P00GA2_A482FicCorrAdj = new int[1] ;
         // Only cursor 0 has buffers, for the three columns of its TOP 1 row.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgrabaadjunto__default(),
            new Object[][] {
                new Object[] {
               P00GA2_A81FunId, P00GA2_A476FicCorrel, P00GA2_A482FicCorrAdj
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A81FunId ;
      private int A476FicCorrel ;
      private int A482FicCorrAdj ;
      private int AV9FicCorrAdj ;
      private string AV8Archivo ;
      private string A483FicDocAdju ;
      private string Gx_emsg ;
      private bool n483FicDocAdju ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00GA2_A81FunId ;
      private int[] P00GA2_A476FicCorrel ;
      private int[] P00GA2_A482FicCorrAdj ;
   }

   /// <summary>The entry's last attachment (P00GA2) and the new one (P00GA3).</summary>
   public class pgrabaadjunto__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// def is static, built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00GA2;
            prmP00GA2 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@FicCorrel",GXType.Int32,6,0)
            };
            Object[] prmP00GA3;
            prmP00GA3 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@FicCorrel",GXType.Int32,6,0) ,
            new ParDef("@FicCorrAdj",GXType.Int32,6,0) ,
            new ParDef("@FicDocAdju",GXType.NChar,100,0){Nullable=true}
            };
            // The SELECT sorts in descending order, so its first row holds the entry's highest
            // FicCorrAdj. It reads with UPDLOCK, where the other readers use NOLOCK. FicDocAdju is
            // NChar 100 and nullable.
            def= new CursorDef[] {
                new CursorDef("P00GA2", "SELECT TOP 1 [FunId], [FicCorrel], [FicCorrAdj] FROM [Ficha1] WITH (UPDLOCK) WHERE [FunId] = @FunId and [FicCorrel] = @FicCorrel ORDER BY [FunId] DESC, [FicCorrel] DESC, [FicCorrAdj] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GA2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00GA3", "INSERT INTO [Ficha1]([FunId], [FicCorrel], [FicCorrAdj], [FicDocAdju]) VALUES(@FunId, @FicCorrel, @FicCorrAdj, @FicDocAdju)", GxErrorMask.GX_NOMASK,prmP00GA3)
            };
         }
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

   }

}
