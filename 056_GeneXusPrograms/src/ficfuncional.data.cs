/*
 * Prepares the per-request state of the ficfuncional web page and defines the two database reads
 * it makes on the Funciona table. initialize resets the string fields to empty, creates the
 * session, window, message lists and global structure objects, and registers with a
 * DataStoreProvider the result buffers that the helper class fills. Both queries look up one
 * Funciona row by FunId: the first returns only FunId, and the second also returns FunApeNom.
 * Cursor index, buffer slot and getResults case must stay aligned, because results are written
 * into the arrays registered here by position.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class ficfuncional : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs before any event handling so later code meets no null strings or objects. The fifteen
      /// embedded web component slots start as GXNullWebComponent objects until real components are
      /// loaded into them.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         GXKey = "" ;
         GXEncryptionTmp = "" ;
         // Gets a new, empty global structure here; nothing in this method fills it from the
         // session.
         AV13SdtGlobal = new SdtsdtGlobal(context) ;
         A84FunApeNom = "" ;
         GX_FocusControl = "" ;
         Form = new GXWebForm();
         sPrefix = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         OldWebcfundatpers = "" ;
         WebComp_Webcfundatpers_Component = "" ;
         OldWebcfunatrvalores = "" ;
         WebComp_Webcfunatrvalores_Component = "" ;
         OldWebcdocumentos = "" ;
         WebComp_Webcdocumentos_Component = "" ;
         OldWebcfamiliares = "" ;
         WebComp_Webcfamiliares_Component = "" ;
         OldWebeduformal = "" ;
         WebComp_Webeduformal_Component = "" ;
         OldWebedunoformal = "" ;
         WebComp_Webedunoformal_Component = "" ;
         OldWebeduplancapa = "" ;
         WebComp_Webeduplancapa_Component = "" ;
         OldWebeduidiomas = "" ;
         WebComp_Webeduidiomas_Component = "" ;
         OldWebadj = "" ;
         WebComp_Webadj_Component = "" ;
         OldWebclegajo = "" ;
         WebComp_Webclegajo_Component = "" ;
         OldWebcfundatlab = "" ;
         WebComp_Webcfundatlab_Component = "" ;
         OldWebcfunform3100 = "" ;
         WebComp_Webcfunform3100_Component = "" ;
         OldWebfunmedafil = "" ;
         WebComp_Webfunmedafil_Component = "" ;
         OldWebzaldevan2 = "" ;
         WebComp_Webzaldevan2_Component = "" ;
         OldWebfunmedant = "" ;
         WebComp_Webfunmedant_Component = "" ;
         GXDecQS = "" ;
         scmdbuf = "" ;
         // One-element arrays serve as output buffers: getResults writes the current row's value
         // into index 0.
         H001B2_A81FunId = new int[1] ;
         AV16rutafotos = "" ;
         AV19ArchUpload = "" ;
         AV20select = "" ;
         AV31ErrorDocumentos = "" ;
         AV7WebSession = context.GetSession();
         H001B3_A81FunId = new int[1] ;
         // Starts with one empty string so slot 0 exists before the first fetch.
         H001B3_A84FunApeNom = new string[] {""} ;
         AV28DocumentoFinal = "" ;
         AV29NomArchivo = "" ;
         AV30window = new GXWindow();
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         AV23Cancela = "" ;
         sStyleString = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         lblTbnombre_Jsonclick = "" ;
         sImgUrl = "" ;
         imgDocumentos_Jsonclick = "" ;
         bttButtondatoagenerales_Jsonclick = "" ;
         bttButtondocfamiliares_Jsonclick = "" ;
         bttButtoneducacion_Jsonclick = "" ;
         bttButtonlegajo_Jsonclick = "" ;
         bttButtoncargo_Jsonclick = "" ;
         bttButtonf3100_Jsonclick = "" ;
         bttButtondatmedicos_Jsonclick = "" ;
         imgModdatmed_Jsonclick = "" ;
         lblTextblock12_Jsonclick = "" ;
         imgModficfun_Jsonclick = "" ;
         imgSubirfoto_Jsonclick = "" ;
         lblJs_Jsonclick = "" ;
         lblTextblock11_Jsonclick = "" ;
         imgModatribadic_Jsonclick = "" ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The outer array follows cursor indexes. Entry 0 holds H001B2's FunId buffer, and entry
         // 1 holds H001B3's FunId and FunApeNom buffers in the column order getResults uses.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.ficfuncional__default(),
            new Object[][] {
                new Object[] {
               H001B2_A81FunId
               }
               , new Object[] {
               H001B3_A81FunId, H001B3_A84FunApeNom
               }
            }
         );
         WebComp_Webcfundatpers = new GXNullWebComponent();
         WebComp_Webcfunatrvalores = new GXNullWebComponent();
         WebComp_Webcdocumentos = new GXNullWebComponent();
         WebComp_Webcfamiliares = new GXNullWebComponent();
         WebComp_Webeduformal = new GXNullWebComponent();
         WebComp_Webedunoformal = new GXNullWebComponent();
         WebComp_Webeduplancapa = new GXNullWebComponent();
         WebComp_Webeduidiomas = new GXNullWebComponent();
         WebComp_Webadj = new GXNullWebComponent();
         WebComp_Webclegajo = new GXNullWebComponent();
         WebComp_Webcfundatlab = new GXNullWebComponent();
         WebComp_Webcfunform3100 = new GXNullWebComponent();
         WebComp_Webfunmedafil = new GXNullWebComponent();
         WebComp_Webzaldevan2 = new GXNullWebComponent();
         WebComp_Webfunmedant = new GXNullWebComponent();
         // Clears the context error code so an error left by earlier processing is not read as
         // this request's.
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Supplies SQL text, parameter layout and result mapping for the page's two cursors; the
   /// DataStoreProvider built in initialize calls into it by cursor index.
   /// </summary>
   public class ficfuncional__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed, then wraps each in a ForEachCursor; the positions here
      /// are the cursor numbers that getResults switches on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[2];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         return cursors;
      }

      /// <summary>
      /// Static, so the definitions are built on the first call and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH001B2;
            // FunId binds as a 32-bit integer declared with 9 digits and no decimals.
            prmH001B2 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            Object[] prmH001B3;
            prmH001B3 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            def = new CursorDef[2];
            // Existence check: yields FunId only when a Funciona row with that id exists. WITH
            // (NOLOCK) reads without taking shared locks, so uncommitted rows can be seen.
            def[0] = new CursorDef("H001B2", "SELECT [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH001B2, 1, GxCacheFrequency.OFF ,true,true );
            def[1] = new CursorDef("H001B3", "SELECT [FunId], [FunApeNom] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH001B3, 1, GxCacheFrequency.OFF ,false,true );
         }
      }

      /// <summary>
      /// Copies the columns of the current row into the buffers registered for that cursor; column
      /// numbers start at 1.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // For H001B3, FunApeNom is read as a string of length 35 into buffer slot 1, after
               // FunId in slot 0.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 35);
                  return;
         }
      }

   }

}
