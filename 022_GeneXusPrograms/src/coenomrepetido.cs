/*
 * Counts, per kind of scale, how many other rows carry a given name, and hands the number back to
 * the caller. execute stores the inputs and calls initialize, which creates one-element result
 * buffers and a provider over the nested helper's two cursors. It then runs executePrivate, which
 * picks one cursor by Tipo, copies the count out of that cursor's buffer and ends with cleanup.
 * The helper's getResults writes each count into the buffer that initialize registered at the same
 * cursor index, so that is how the value reaches AV11Cantidad.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Counts the other scales that have a name: Tipo 1 the grade scales (CoEscala, coescala's
   /// check), Tipo 2 the behaviour scales (CondEsc, condesc's check). The scale of the given id is
   /// not counted, so a scale keeps its own name; above 0 the name is repeated.
   /// </summary>
   public class coenomrepetido : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the context's connections at the end.
      /// </summary>
      public coenomrepetido( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested use: works in the caller's context, so IsMain false keeps cleanup from closing
      /// connections that context still holds.
      /// </summary>
      public coenomrepetido( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_Tipo ,
                           String aP1_Nom ,
                           short aP2_Id ,
                           out short aP3_Cantidad )
      {
         this.AV8Tipo = aP0_Tipo;
         this.AV9Nom = aP1_Nom;
         this.AV10Id = aP2_Id;
         this.AV11Cantidad = 0 ;
         // initialize has to run before executePrivate, since it creates pr_default and the
         // buffers the cursors fill.
         initialize();
         executePrivate();
         aP3_Cantidad=this.AV11Cantidad;
      }

      public short executeUdp( short aP0_Tipo ,
                               String aP1_Nom ,
                               short aP2_Id )
      {
         // The out argument only lands in the aP3_Cantidad field; the same count is returned from
         // AV11Cantidad.
         execute(aP0_Tipo, aP1_Nom, aP2_Id, out aP3_Cantidad);
         return AV11Cantidad ;
      }

      private void executePrivate( )
      {
         // A Tipo other than 1 or 2 runs no query and returns 0, e.g. Tipo 3.
         AV11Cantidad = 0;
         if ( AV8Tipo == 1 )
         {
            /* Using cursor P003R2 */
            pr_default.execute(0, new Object[] {AV9Nom, AV10Id});
            // Only a fetched row replaces the 0; with status 101 the count stays 0. Example:
            // scales 3, 5 and 8 are all named "Alta"; Tipo 1 with id 5 gives 2.
            if ( (pr_default.getStatus(0) != 101) )
            {
               AV11Cantidad = P003R2_AV11Cantidad[0];
            }
            pr_default.close(0);
         }
         else if ( AV8Tipo == 2 )
         {
            /* Using cursor P003R3 */
            pr_default.execute(1, new Object[] {AV9Nom, AV10Id});
            if ( (pr_default.getStatus(1) != 101) )
            {
               AV11Cantidad = P003R3_AV11Cantidad[0];
            }
            pr_default.close(1);
         }
         // Every path, including an unmatched Tipo, reaches cleanup before execute copies the
         // count out.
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
         P003R2_AV11Cantidad = new short[1] ;
         P003R3_AV11Cantidad = new short[1] ;
         // Buffer order binds to cursor numbers: the first array is filled by cursor 0 (P003R2),
         // the second by cursor 1 (P003R3).
         pr_default = new DataStoreProvider(context, new coenomrepetido__default(),
            new Object[][] {
                new Object[] {
               P003R2_AV11Cantidad
               }
               , new Object[] {
               P003R3_AV11Cantidad
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8Tipo ;
      private short AV10Id ;
      private short AV11Cantidad ;
      private short aP3_Cantidad ;
      private String AV9Nom ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P003R2_AV11Cantidad ;
      private short[] P003R3_AV11Cantidad ;
   }

   public class coenomrepetido__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and shared by every
      /// helper instance.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null ) {
            // Parameters are the 30-character NChar name and the 16-bit id, in the same order as
            // the values executePrivate passes.
            def = new CursorDef[] {
                new CursorDef("P003R2", "SELECT COUNT(*) FROM [CoEscala] WITH (NOLOCK) WHERE [CoENom] = @CoENom and [CoEId] <> @CoEId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@CoENom",GXType.NChar,30,0) ,new ParDef("@CoEId",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P003R3", "SELECT COUNT(*) FROM [CondEsc] WITH (NOLOCK) WHERE [ConENom] = @ConENom and [ConEId] <> @ConEId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@ConENom",GXType.NChar,30,0) ,new ParDef("@ConEId",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,false,true )
             };
          }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each cursor yields its COUNT(*) in column 1, read as a short into element 0 of its
         // buffer.
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }

   }

}
