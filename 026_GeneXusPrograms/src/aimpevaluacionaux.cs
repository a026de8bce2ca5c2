using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The printed consolidation: the forms that step 3 of the consolidation (consolidadoevaluaciones3)
   /// keeps in the session ("SDTConsolidarFormularios", the selected ones that its CONSOLIDAR left),
   /// each printed as 054's aimpevaluacion prints one form (its evaluation, the evaluated employee
   /// and position, the evaluator, the score, the competences or objectives by the evaluation's
   /// method, the comments), in one plain HTML document. Step 3's PDF opens it through redireccion
   /// with eight parameters, all zero or blank, which it does not read.
   /// </summary>
   public class aimpevaluacionaux : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      public aimpevaluacionaux( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public override void webExecute( )
      {
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         AV8SdtConsolidarFormularios.FromXml(AV9WebSession.Get("SDTConsolidarFormularios"), null, "", "");
         HRP0( ) ;
         AV10GXV1 = 1;
         while ( AV10GXV1 <= AV8SdtConsolidarFormularios.gxTpr_Formularios.Count )
         {
            AV5FormulariosItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV8SdtConsolidarFormularios.gxTpr_Formularios.Item(AV10GXV1));
            A1272EvMetodo = 0;
            /* Using cursor P00IA2 */
            pr_default.execute(0, new Object[] {AV5FormulariosItem.gxTpr_Evid});
            if ( pr_default.getStatus(0) != 101 )
            {
               A1272EvMetodo = P00IA2_A1272EvMetodo[0];
            }
            pr_default.close(0);
            new aimpevaluacion(context ).executeSinDocumento(  AV5FormulariosItem.gxTpr_Evid,  AV5FormulariosItem.gxTpr_Evocarid,  AV5FormulariosItem.gxTpr_Evofunid,  AV5FormulariosItem.gxTpr_Evrfunid,  A1272EvMetodo) ;
            AV10GXV1 = (int)(AV10GXV1+1);
         }
         HRP3( ) ;
         cleanup();
      }

      protected void HRP0( )
      {
         if ( context.HttpContext != null )
         {
            context.HttpContext.Response.ContentType = "text/html; charset=utf-8";
         }
         context.WriteHtmlTextNl( "<!DOCTYPE html>") ;
         context.WriteHtmlText( "<html><head><meta charset=\"utf-8\"><title>") ;
         context.SendWebValue( "Consolidado de evaluaciones") ;
         context.WriteHtmlTextNl( "</title></head><body>") ;
      }

      protected void HRP3( )
      {
         context.WriteHtmlTextNl( "</body></html>") ;
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         AV8SdtConsolidarFormularios = new SdtSDTConsolidarFormularios(context);
         AV9WebSession = context.GetSession();
         P00IA2_A1272EvMetodo = new short[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.aimpevaluacionaux__default(),
            new Object[][] {
                new Object[] {
               P00IA2_A1272EvMetodo
               }
            }
         );
      }

      private short A1272EvMetodo ;
      private int AV10GXV1 ;
      private SdtSDTConsolidarFormularios AV8SdtConsolidarFormularios ;
      private SdtSDTConsolidarFormularios_FormulariosItem AV5FormulariosItem ;
      private IGxSession AV9WebSession ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00IA2_A1272EvMetodo ;
   }

   /// <summary>The printed consolidation's SQL: the method of a form's evaluation (P00IA2).</summary>
   public class aimpevaluacionaux__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00IA2 = new Object[] {new ParDef("@EvId",GXType.Int32,8,0)};
            def= new CursorDef[] {
                new CursorDef("P00IA2", "SELECT [EvMetodo] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @EvId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IA2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }
   }

}
