/*
 * Declares state for a web page class and the setup that runs before the page executes. Either
 * constructor binds a GxContext and fetches three named data stores from it. The parameterless
 * constructor builds its own context and marks the instance as main; the other borrows a caller's
 * context. A call to execute hands control to webExecute, inherited from GXDataArea. The fields
 * hold state for seven grid containers, four comboboxes created in createObjects, and parallel
 * array buffers. IRequiresSessionState is the ASP.NET marker interface that asks for read/write
 * session state for the request.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class funbuscar : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: creates its own context, loads the data store definitions into it,
      /// then fetches the three stores the rest of the class uses.
      /// </summary>
      public funbuscar( )
      {
         // A fresh GxContext, so nothing is shared with another object's context unless it is
         // passed in later.
         context = new GxContext(  );
         // Loading comes before the three GetDataStore calls below, so the stores are registered
         // in this new context before they are looked up by name.
         DataStoreUtil.LoadDataStores( context);
         // The same three names, "TELLAVIO_MASTER", "Master" and "Default", are fetched in both
         // constructors, so the three store fields are set whichever constructor runs.
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         // IsMain is true only on this path, where the instance owns its context; the
         // context-taking constructor sets it false.
         IsMain = true;
         // The default theme is set only here; an instance built with a borrowed context keeps
         // whatever theme that context already has.
         context.SetDefaultTheme("Humano") ;
      }

      /// <summary>
      /// Constructor for use inside an existing context: it neither calls LoadDataStores nor sets a
      /// theme, so the caller's context must already be able to resolve the three store names
      /// fetched below.
      /// </summary>
      public funbuscar( IGxContext context )
      {
         // The field is assigned before the lookups, but the lookups read the parameter directly,
         // so the result is the same either way.
         this.context = context;
         // Marks this instance as running inside another object's context rather than as the main
         // one.
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point; it only forwards to executePrivate.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// Sets the instance to non-static mode and then runs the inherited web execution.
      /// </summary>
      void executePrivate( )
      {
         // isStatic is cleared before webExecute so that the execution that follows starts in
         // non-static mode.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Override that instantiates the four comboboxes; until it runs, those four fields hold null
      /// by the C# default for reference fields.
      /// </summary>
      protected override void createObjects( )
      {
         // Each of the four GXCombobox fields declared further down gets a new instance here and
         // is not assigned in either constructor.
         cmbavCtlandor = new GXCombobox();
         cmbavCtlparentesisabre = new GXCombobox();
         cmbavCtlparentesiscierra = new GXCombobox();
         cmbavCtlandor1 = new GXCombobox();
      }

      /// <summary>
      /// nRcdExists and nIsMod come in pairs, one pair for each suffix from 3 to 10, giving eight
      /// pairs of short flags.
      /// </summary>
      private short nRcdExists_10 ;
      private short nIsMod_10 ;
      /// <summary>
      /// One short nEOF value exists per grid; the one for the results grid is here and the other
      /// six are grouped further down.
      /// </summary>
      private short GRIDRESULTADOS_nEOF ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_9 ;
      private short nIsMod_9 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// A short flag that shares its name with the edtavModifico control whose internal name and
      /// click handler string are declared below.
      /// </summary>
      private short AV60Modifico ;
      private short A82FunAL ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// AV33Nro1 and AV34Nro2 are shorts that match, by number, the pairs of parenthesis and
      /// and/or strings declared among the String fields.
      /// </summary>
      private short AV34Nro2 ;
      private short AV33Nro1 ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// Backcolorstyle is kept as a short for each of the seven grids: datpers, datcargo,
      /// datfamiliar, educacion, idioma, resultados and documento.
      /// </summary>
      private short subGriddatpers_Backcolorstyle ;
      private short subGriddatcargo_Backcolorstyle ;
      private short subGriddatfamiliar_Backcolorstyle ;
      private short subGrideducacion_Backcolorstyle ;
      private short subGrididioma_Backcolorstyle ;
      private short subGridresultados_Backcolorstyle ;
      private short subGriddocumento_Backcolorstyle ;
      private short AV58PrfCorrelativo ;
      /// <summary>
      /// The remaining six per-grid nEOF values; together with the results grid one above, every
      /// grid container has one.
      /// </summary>
      private short GRIDDATPERS_nEOF ;
      private short GRIDDATCARGO_nEOF ;
      private short GRIDDATFAMILIAR_nEOF ;
      private short GRIDEDUCACION_nEOF ;
      private short GRIDIDIOMA_nEOF ;
      private short GRIDDOCUMENTO_nEOF ;
      /// <summary>
      /// A group of short working values; AV35parAbre and AV38parCierra are the numeric
      /// counterparts of the parenthesis strings declared later.
      /// </summary>
      private short AV65inicio ;
      private short AV16Nro ;
      private short AV29lin ;
      private short AV35parAbre ;
      private short AV38parCierra ;
      private short AV68PrtId ;
      private short A129TraId ;
      /// <summary>
      /// Each of the seven grids gets the same five shorts: Titlebackstyle, Allowselection,
      /// Allowhovering, Allowcollapsing and Collapsed.
      /// </summary>
      private short subGridresultados_Titlebackstyle ;
      private short subGridresultados_Allowselection ;
      private short subGridresultados_Allowhovering ;
      private short subGridresultados_Allowcollapsing ;
      private short subGridresultados_Collapsed ;
      private short subGriddocumento_Titlebackstyle ;
      private short subGriddocumento_Allowselection ;
      private short subGriddocumento_Allowhovering ;
      private short subGriddocumento_Allowcollapsing ;
      private short subGriddocumento_Collapsed ;
      private short subGrididioma_Titlebackstyle ;
      private short subGrididioma_Allowselection ;
      private short subGrididioma_Allowhovering ;
      private short subGrididioma_Allowcollapsing ;
      private short subGrididioma_Collapsed ;
      private short subGrideducacion_Titlebackstyle ;
      private short subGrideducacion_Allowselection ;
      private short subGrideducacion_Allowhovering ;
      private short subGrideducacion_Allowcollapsing ;
      private short subGrideducacion_Collapsed ;
      private short subGriddatcargo_Titlebackstyle ;
      private short subGriddatcargo_Allowselection ;
      private short subGriddatcargo_Allowhovering ;
      private short subGriddatcargo_Allowcollapsing ;
      private short subGriddatcargo_Collapsed ;
      private short subGriddatfamiliar_Titlebackstyle ;
      private short subGriddatfamiliar_Allowselection ;
      private short subGriddatfamiliar_Allowhovering ;
      private short subGriddatfamiliar_Allowcollapsing ;
      private short subGriddatfamiliar_Collapsed ;
      private short subGriddatpers_Titlebackstyle ;
      private short subGriddatpers_Allowselection ;
      private short subGriddatpers_Allowhovering ;
      private short subGriddatpers_Allowcollapsing ;
      private short subGriddatpers_Collapsed ;
      /// <summary>
      /// A single wrapping flag, separate from the per-grid settings around it.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Backstyle is held separately from Backcolorstyle, one short per grid.
      /// </summary>
      private short subGriddatpers_Backstyle ;
      private short subGriddatfamiliar_Backstyle ;
      private short subGriddatcargo_Backstyle ;
      private short subGrideducacion_Backstyle ;
      private short subGrididioma_Backstyle ;
      private short subGriddocumento_Backstyle ;
      private short subGridresultados_Backstyle ;
      /// <summary>
      /// One int per grid suffix (30, 55, 79, 102, 131, 156 and 177); the same seven numbers recur
      /// in the nGXsfl and sGXsfl index fields and the Refreshing flags.
      /// </summary>
      private int nRC_GXsfl_30 ;
      private int nRC_GXsfl_55 ;
      private int nRC_GXsfl_79 ;
      private int nRC_GXsfl_102 ;
      private int nRC_GXsfl_131 ;
      private int nRC_GXsfl_156 ;
      private int nRC_GXsfl_177 ;
      /// <summary>
      /// Only the results grid has a Rows field, which goes with its paging fields
      /// (nFirstRecordOnPage, nRecordCount) declared among the longs.
      /// </summary>
      private int subGridresultados_Rows ;
      /// <summary>
      /// Int counters named by GXV number; a second run, GXV26 to GXV36, is declared further down.
      /// </summary>
      private int AV71GXV1 ;
      private int AV75GXV5 ;
      private int AV79GXV9 ;
      private int AV83GXV13 ;
      private int AV89GXV19 ;
      private int AV93GXV23 ;
      /// <summary>
      /// Int, the same element type as the H003E2_A81FunId and H003E4_A81FunId buffers, so a single
      /// element can be copied into it without conversion.
      /// </summary>
      private int A81FunId ;
      /// <summary>
      /// Islastpage is an int, not a bool, one for each of the seven grids.
      /// </summary>
      private int subGriddatpers_Islastpage ;
      private int subGriddatcargo_Islastpage ;
      private int subGriddatfamiliar_Islastpage ;
      private int subGrideducacion_Islastpage ;
      private int subGrididioma_Islastpage ;
      private int subGridresultados_Islastpage ;
      private int subGriddocumento_Islastpage ;
      /// <summary>
      /// Enabled states of edit controls, kept as ints; each name matches an _Internalname string
      /// declared below.
      /// </summary>
      private int edtavCtldescripcion_Enabled ;
      private int edtavCompara_Enabled ;
      private int edtavCtlvalores_Enabled ;
      private int edtavCtlayuda_Enabled ;
      private int edtavCtldescripcionfamiliar_Enabled ;
      private int edtavValoresfamiliar_Enabled ;
      private int edtavCtlvaloresfamiliar_Enabled ;
      private int edtavCtlayudafamiliar_Enabled ;
      private int edtavCtldescripcion2_Enabled ;
      private int edtavValorescargo_Enabled ;
      private int edtavCtlvalorescargo_Enabled ;
      private int edtavCtlayudacargo_Enabled ;
      private int edtavCtlnro_Enabled ;
      private int edtavNo_Enabled ;
      private int edtavCtllinea_Enabled ;
      private int edtavCtlnro1_Enabled ;
      private int edtavCtllinea1_Enabled ;
      private int edtavCtldescripcion1_Enabled ;
      private int edtavCtlvalores1_Enabled ;
      private int edtavCantfunc_Enabled ;
      private int edtavTradesc_Enabled ;
      /// <summary>
      /// Title back colors for six grids; the results grid's Titlebackcolor is declared separately
      /// with its other color fields.
      /// </summary>
      private int subGriddatpers_Titlebackcolor ;
      private int subGriddatcargo_Titlebackcolor ;
      private int subGriddatfamiliar_Titlebackcolor ;
      private int subGrideducacion_Titlebackcolor ;
      private int subGrididioma_Titlebackcolor ;
      private int subGriddocumento_Titlebackcolor ;
      /// <summary>
      /// An int count that matches the edtavCantfunc control, whose Enabled, Visible, internal name
      /// and click string are declared separately.
      /// </summary>
      private int AV27CantFunc ;
      /// <summary>
      /// Visibility of tables, buttons, images and a label, held as ints; each has a matching
      /// _Internalname string.
      /// </summary>
      private int tblOculta_Visible ;
      private int bttBtnexportar_Visible ;
      private int imgImgeliminadatos_Visible ;
      private int imgImgeliminafamiliar_Visible ;
      private int imgImgeliminadatoscargo_Visible ;
      private int imgImgeliminadocum_Visible ;
      private int tblTable2_Visible ;
      private int lblCantregistros_Visible ;
      private int edtavCantfunc_Visible ;
      private int tblTable8_Visible ;
      private int tblTable10_Visible ;
      private int tblTable11_Visible ;
      private int tblTable12_Visible ;
      private int tblTable13_Visible ;
      private int tblTablefamiliar_Visible ;
      /// <summary>
      /// Eleven more int counters, GXV26 through GXV36, continuing the GXV numbering above.
      /// </summary>
      private int AV104GXV26 ;
      private int AV105GXV27 ;
      private int AV106GXV28 ;
      private int AV107GXV29 ;
      private int AV108GXV30 ;
      private int AV109GXV31 ;
      private int AV110GXV32 ;
      private int AV111GXV33 ;
      private int AV112GXV34 ;
      private int AV113GXV35 ;
      private int AV114GXV36 ;
      /// <summary>
      /// Visibility ints for five more tables, each matched by an _Internalname string.
      /// </summary>
      private int tblTbldatgenerales_Visible ;
      private int tblTbldatcargo_Visible ;
      private int tblTbleducacion_Visible ;
      private int tblTblidiomas_Visible ;
      private int tblTbldocumentos_Visible ;
      /// <summary>
      /// Color and selection settings, grouped grid by grid: Allbackcolor, Selectedindex,
      /// Selectioncolor and Hoveringcolor for each of the seven grids.
      /// </summary>
      private int subGridresultados_Titlebackcolor ;
      private int subGridresultados_Allbackcolor ;
      private int subGridresultados_Selectedindex ;
      private int subGridresultados_Selectioncolor ;
      private int subGridresultados_Hoveringcolor ;
      private int subGriddocumento_Allbackcolor ;
      private int subGriddocumento_Selectedindex ;
      private int subGriddocumento_Selectioncolor ;
      private int subGriddocumento_Hoveringcolor ;
      private int subGrididioma_Allbackcolor ;
      private int subGrididioma_Selectedindex ;
      private int subGrididioma_Selectioncolor ;
      private int subGrididioma_Hoveringcolor ;
      private int subGrideducacion_Allbackcolor ;
      private int subGrideducacion_Selectedindex ;
      private int subGrideducacion_Selectioncolor ;
      private int subGrideducacion_Hoveringcolor ;
      private int subGriddatcargo_Allbackcolor ;
      private int subGriddatcargo_Selectedindex ;
      private int subGriddatcargo_Selectioncolor ;
      private int subGriddatcargo_Hoveringcolor ;
      private int subGriddatfamiliar_Allbackcolor ;
      private int subGriddatfamiliar_Selectedindex ;
      private int subGriddatfamiliar_Selectioncolor ;
      private int subGriddatfamiliar_Hoveringcolor ;
      private int subGriddatpers_Allbackcolor ;
      private int subGriddatpers_Selectedindex ;
      private int subGriddatpers_Selectioncolor ;
      private int subGriddatpers_Hoveringcolor ;
      /// <summary>
      /// A single shared list index, not tied to any one grid.
      /// </summary>
      private int idxLst ;
      private int subGriddatpers_Backcolor ;
      private int subGriddatfamiliar_Backcolor ;
      private int subGriddatcargo_Backcolor ;
      private int subGrideducacion_Backcolor ;
      /// <summary>
      /// Enabled and Visible ints come in pairs for each row-level image button; each pair matches
      /// an _Internalname and a _Jsonclick string.
      /// </summary>
      private int edtavNo_Visible ;
      private int edtavBtnmodificaredu_Enabled ;
      private int edtavBtnmodificaredu_Visible ;
      private int edtavBtneliminaredu_Enabled ;
      private int edtavBtneliminaredu_Visible ;
      private int edtavBtnup_Enabled ;
      private int edtavBtnup_Visible ;
      private int edtavBtndown_Enabled ;
      private int edtavBtndown_Visible ;
      private int subGrididioma_Backcolor ;
      private int edtavBtnmodificaridi_Enabled ;
      private int edtavBtnmodificaridi_Visible ;
      private int edtavBtneliminaridi_Enabled ;
      private int edtavBtneliminaridi_Visible ;
      private int subGriddocumento_Backcolor ;
      private int subGridresultados_Backcolor ;
      /// <summary>
      /// Paging and position counters are longs, so record counts beyond the int range still fit.
      /// </summary>
      private long GRIDRESULTADOS_nFirstRecordOnPage ;
      /// <summary>
      /// A long index that pairs with the edtavIndex control declared among the strings.
      /// </summary>
      private long AV17index ;
      /// <summary>
      /// A long that matches the element type of the H003E2_A1235WBId buffer.
      /// </summary>
      private long A1235WBId ;
      /// <summary>
      /// One nCurrentRecord long for each of the seven grids.
      /// </summary>
      private long GRIDDATPERS_nCurrentRecord ;
      private long GRIDDATFAMILIAR_nCurrentRecord ;
      private long GRIDDATCARGO_nCurrentRecord ;
      private long GRIDEDUCACION_nCurrentRecord ;
      private long GRIDIDIOMA_nCurrentRecord ;
      private long GRIDDOCUMENTO_nCurrentRecord ;
      private long GRIDRESULTADOS_nCurrentRecord ;
      /// <summary>
      /// Same type as the single H003E3 buffer element, so a record count read into that buffer
      /// fits here without narrowing.
      /// </summary>
      private long GRIDRESULTADOS_nRecordCount ;
      private long GRIDDATPERS_nFirstRecordOnPage ;
      private long GRIDDATCARGO_nFirstRecordOnPage ;
      private long GRIDDATFAMILIAR_nFirstRecordOnPage ;
      private long GRIDEDUCACION_nFirstRecordOnPage ;
      private long GRIDIDIOMA_nFirstRecordOnPage ;
      private long GRIDDOCUMENTO_nFirstRecordOnPage ;
      /// <summary>
      /// gxfirstwebparm has a _bkp twin of the same type, so its earlier value can be held while
      /// the field itself is overwritten.
      /// </summary>
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      /// <summary>
      /// These two strings share names with the edtavRespuesta and edtavProceso controls declared
      /// below.
      /// </summary>
      private String AV12respuesta ;
      private String AV11proceso ;
      private String A130TraDesc ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXKey ;
      private String AV18mal ;
      /// <summary>
      /// The parenthesis and and/or strings come in two numbered sets, 1 and 2, matching AV33Nro1
      /// and AV34Nro2.
      /// </summary>
      private String AV37ParAbre2 ;
      private String AV40ParCierra2 ;
      private String AV20AndOr2 ;
      private String AV36ParAbre1 ;
      private String AV39ParCierra1 ;
      private String AV19AndOr1 ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String sStyleString ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String AV7compara ;
      /// <summary>
      /// Internal control names are held as strings and paired by name with the Enabled, Visible,
      /// Tooltiptext or Jsonclick fields of the same control.
      /// </summary>
      private String edtavCompara_Internalname ;
      private String AV63ValoresDatPers ;
      private String edtavValoresdatpers_Internalname ;
      private String edtWBId_Internalname ;
      private String A1237Identifica ;
      private String edtIdentifica_Internalname ;
      private String A84FunApeNom ;
      private String edtFunApeNom_Internalname ;
      private String edtFunId_Internalname ;
      private String AV43TraDesc ;
      private String edtavTradesc_Internalname ;
      private String edtavBtnmodificaridi_Internalname ;
      private String edtavBtneliminaridi_Internalname ;
      private String AV32No ;
      private String edtavNo_Internalname ;
      private String edtavBtnmodificaredu_Internalname ;
      private String edtavBtneliminaredu_Internalname ;
      private String edtavBtnup_Internalname ;
      private String edtavBtndown_Internalname ;
      private String AV66ValoresFamiliar ;
      private String edtavValoresfamiliar_Internalname ;
      private String AV61ValoresCargo ;
      private String edtavValorescargo_Internalname ;
      private String edtavCtldescripcion_Internalname ;
      private String edtavCtlvalores_Internalname ;
      private String edtavCtlayuda_Internalname ;
      private String edtavCtldescripcionfamiliar_Internalname ;
      private String edtavCtlvaloresfamiliar_Internalname ;
      private String edtavCtlayudafamiliar_Internalname ;
      private String edtavCtldescripcion2_Internalname ;
      private String edtavCtlvalorescargo_Internalname ;
      private String edtavCtlayudacargo_Internalname ;
      private String edtavCtlnro_Internalname ;
      private String edtavCtllinea_Internalname ;
      private String edtavCtlnro1_Internalname ;
      private String edtavCtllinea1_Internalname ;
      private String edtavCtldescripcion1_Internalname ;
      private String edtavCtlvalores1_Internalname ;
      private String edtavCantfunc_Internalname ;
      /// <summary>
      /// A single command buffer string, separate from the typed array buffers declared near the
      /// end.
      /// </summary>
      private String scmdbuf ;
      private String edtavRespuesta_Internalname ;
      private String edtavProceso_Internalname ;
      private String edtavIndex_Internalname ;
      private String edtavModifico_Internalname ;
      private String tblOculta_Internalname ;
      private String bttBtnexportar_Internalname ;
      private String imgImgmodifdatos_Internalname ;
      private String imgImgmodifdatos_Tooltiptext ;
      private String imgImgeliminadatos_Internalname ;
      private String imgImgmodiffamiliar_Internalname ;
      private String imgImgmodiffamiliar_Tooltiptext ;
      private String imgImgeliminafamiliar_Internalname ;
      private String imgImgmodifdatoscargo_Internalname ;
      private String imgImgmodifdatoscargo_Tooltiptext ;
      private String imgImgeliminadatoscargo_Internalname ;
      private String imgImgmodifdocum_Internalname ;
      private String imgImgmodifdocum_Tooltiptext ;
      private String imgImgeliminadocum_Internalname ;
      private String tblTable2_Internalname ;
      private String lblCantregistros_Internalname ;
      private String tblTable8_Internalname ;
      private String tblTable10_Internalname ;
      private String tblTable11_Internalname ;
      private String tblTable12_Internalname ;
      private String tblTable13_Internalname ;
      private String tblTablefamiliar_Internalname ;
      private String edtavCtlvalores_Tooltiptext ;
      private String AV64ValoresAux ;
      private String edtavCtlayuda_Tooltiptext ;
      /// <summary>
      /// Temporary strings used as working space; their names tie them to no single control.
      /// </summary>
      private String GXEncryptionTmp ;
      private String AV42separador ;
      private String tblTbldatgenerales_Internalname ;
      private String tblTbldatcargo_Internalname ;
      private String tblTbleducacion_Internalname ;
      private String tblTblidiomas_Internalname ;
      private String tblTbldocumentos_Internalname ;
      private String edtavCtlvalorescargo_Tooltiptext ;
      private String edtavCtlayudacargo_Tooltiptext ;
      private String GXt_char1 ;
      private String edtavCtlvaloresfamiliar_Tooltiptext ;
      private String edtavCtllinea_Tooltiptext ;
      private String edtavCtllinea1_Tooltiptext ;
      private String AV44TraDescAnt ;
      private String edtFunApeNom_Linktarget ;
      private String edtFunApeNom_Link ;
      /// <summary>
      /// Each sGXsfl_*_fel_idx string starts as "0001", the four-digit zero-padded form of the 1
      /// that the matching int index fields start at.
      /// </summary>
      private String sGXsfl_177_fel_idx="0001" ;
      private String sGXsfl_131_fel_idx="0001" ;
      private String sGXsfl_156_fel_idx="0001" ;
      private String sGXsfl_79_fel_idx="0001" ;
      private String sGXsfl_102_fel_idx="0001" ;
      private String sGXsfl_30_fel_idx="0001" ;
      private String sGXsfl_55_fel_idx="0001" ;
      /// <summary>
      /// Shared scratch strings for markup: tags, class and style text, reused across controls.
      /// </summary>
      private String TempTags ;
      private String edtavRespuesta_Jsonclick ;
      private String edtavProceso_Jsonclick ;
      private String edtavIndex_Jsonclick ;
      private String edtavModifico_Jsonclick ;
      private String tblTablemain_Internalname ;
      private String tblTable1_Internalname ;
      private String ClassString ;
      private String StyleString ;
      private String tblTableborder_Internalname ;
      private String tblTable3_Internalname ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttBtnexportar_Jsonclick ;
      private String lblCantregistros_Jsonclick ;
      private String edtavCantfunc_Jsonclick ;
      private String subGridresultados_Internalname ;
      private String subGridresultados_Class ;
      private String subGridresultados_Linesclass ;
      private String subGridresultados_Header ;
      private String subGriddocumento_Internalname ;
      private String subGriddocumento_Class ;
      private String subGriddocumento_Linesclass ;
      private String subGriddocumento_Header ;
      private String tblTable7_Internalname ;
      private String lblTextblock11_Internalname ;
      private String lblTextblock11_Jsonclick ;
      private String sImgUrl ;
      private String imgImgmodifdocum_Jsonclick ;
      private String imgImgeliminadocum_Jsonclick ;
      private String subGrididioma_Internalname ;
      private String subGrididioma_Class ;
      private String subGrididioma_Linesclass ;
      private String subGrididioma_Header ;
      private String tblTable4_Internalname ;
      private String lblTextblock10_Internalname ;
      private String lblTextblock10_Jsonclick ;
      private String imgImgagrega2_Internalname ;
      private String imgImgagrega2_Jsonclick ;
      private String subGrideducacion_Internalname ;
      private String subGrideducacion_Class ;
      private String subGrideducacion_Linesclass ;
      private String subGrideducacion_Header ;
      private String tblTable5_Internalname ;
      private String lblTextblock9_Internalname ;
      private String lblTextblock9_Jsonclick ;
      private String imgImgagrega_Internalname ;
      private String imgImgagrega_Jsonclick ;
      private String subGriddatcargo_Internalname ;
      private String subGriddatcargo_Class ;
      private String subGriddatcargo_Linesclass ;
      private String subGriddatcargo_Header ;
      private String tblTable9_Internalname ;
      private String lblTextblock12_Internalname ;
      private String lblTextblock12_Jsonclick ;
      private String imgImgmodifdatoscargo_Jsonclick ;
      private String imgImgeliminadatoscargo_Jsonclick ;
      private String tblTbldatfamiliar_Internalname ;
      private String subGriddatfamiliar_Internalname ;
      private String subGriddatfamiliar_Class ;
      private String subGriddatfamiliar_Linesclass ;
      private String subGriddatfamiliar_Header ;
      private String tblTable14_Internalname ;
      private String lblTextblock13_Internalname ;
      private String lblTextblock13_Jsonclick ;
      private String imgImgmodiffamiliar_Jsonclick ;
      private String imgImgeliminafamiliar_Jsonclick ;
      private String subGriddatpers_Internalname ;
      private String subGriddatpers_Class ;
      private String subGriddatpers_Linesclass ;
      private String subGriddatpers_Header ;
      private String tblTable6_Internalname ;
      private String lblTextblock8_Internalname ;
      private String lblTextblock8_Jsonclick ;
      private String imgImgmodifdatos_Jsonclick ;
      private String imgImgeliminadatos_Jsonclick ;
      /// <summary>
      /// A class string kept apart from ClassString.
      /// </summary>
      private String ROClassString ;
      private String edtavCtldescripcion_Jsonclick ;
      private String edtavCompara_Jsonclick ;
      private String edtavValoresdatpers_Jsonclick ;
      private String edtavCtlvalores_Jsonclick ;
      private String edtavCtlayuda_Jsonclick ;
      private String edtavCtldescripcionfamiliar_Jsonclick ;
      private String edtavValoresfamiliar_Jsonclick ;
      private String edtavCtlvaloresfamiliar_Jsonclick ;
      private String edtavCtlayudafamiliar_Jsonclick ;
      private String edtavCtldescripcion2_Jsonclick ;
      private String edtavValorescargo_Jsonclick ;
      private String edtavCtlvalorescargo_Jsonclick ;
      private String edtavCtlayudacargo_Jsonclick ;
      /// <summary>
      /// Internal names and click strings for the four comboboxes that createObjects creates.
      /// </summary>
      private String cmbavCtlandor_Internalname ;
      private String cmbavCtlparentesisabre_Internalname ;
      private String cmbavCtlparentesiscierra_Internalname ;
      private String edtavCtlnro_Jsonclick ;
      private String GXCCtl ;
      private String cmbavCtlandor_Jsonclick ;
      private String cmbavCtlparentesisabre_Jsonclick ;
      private String edtavNo_Jsonclick ;
      private String edtavCtllinea_Jsonclick ;
      private String cmbavCtlparentesiscierra_Jsonclick ;
      private String edtavBtnmodificaredu_Jsonclick ;
      private String edtavBtneliminaredu_Jsonclick ;
      private String edtavBtnup_Jsonclick ;
      private String edtavBtndown_Jsonclick ;
      private String cmbavCtlandor1_Internalname ;
      private String edtavCtlnro1_Jsonclick ;
      private String cmbavCtlandor1_Jsonclick ;
      private String edtavCtllinea1_Jsonclick ;
      private String edtavBtnmodificaridi_Jsonclick ;
      private String edtavBtneliminaridi_Jsonclick ;
      private String edtavCtldescripcion1_Jsonclick ;
      private String edtavCtlvalores1_Jsonclick ;
      private String edtWBId_Jsonclick ;
      private String edtIdentifica_Jsonclick ;
      private String edtFunApeNom_Jsonclick ;
      private String edtFunId_Jsonclick ;
      private String edtavTradesc_Jsonclick ;
      /// <summary>
      /// Request and rendering flags, all bool and left at false until set.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// A bool that shares its numeric suffix with A130TraDesc, like the H003E4_n130TraDesc buffer
      /// beside H003E4_A130TraDesc.
      /// </summary>
      private bool n130TraDesc ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// A single bool named by a numeric suffix, not tied to any one grid.
      /// </summary>
      private bool BRK3E7 ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      /// <summary>
      /// gx_BV flags exist for six grid suffixes (30, 102, 131, 156, 79 and 55); suffix 177 has
      /// none.
      /// </summary>
      private bool gx_BV30 ;
      private bool gx_BV102 ;
      private bool gx_BV131 ;
      private bool gx_BV156 ;
      private bool gx_BV79 ;
      private bool gx_BV55 ;
      /// <summary>
      /// Two bools, first and last, that sit next to the up and down button fields.
      /// </summary>
      private bool AV41primero ;
      private bool AV45ultimo ;
      /// <summary>
      /// Pairs with A129TraId, as H003E4_n129TraId pairs with H003E4_A129TraId.
      /// </summary>
      private bool n129TraId ;
      /// <summary>
      /// Each of the six row buttons (ModificarEdu, EliminarEdu, Up, Down, ModificarIdi,
      /// EliminarIdi) has an _IsBlob bool, a plain string and a _GXI string, three fields apiece.
      /// </summary>
      private bool AV24BtnModificarEdu_IsBlob ;
      private bool AV22BtnEliminarEdu_IsBlob ;
      private bool AV26BtnUp_IsBlob ;
      private bool AV21BtnDown_IsBlob ;
      private bool AV25BtnModificarIdi_IsBlob ;
      private bool AV23BtnEliminarIdi_IsBlob ;
      private String AV100Btnmodificaridi_GXI ;
      private String AV101Btneliminaridi_GXI ;
      private String AV96Btnmodificaredu_GXI ;
      private String AV97Btneliminaredu_GXI ;
      private String AV98Btnup_GXI ;
      private String AV99Btndown_GXI ;
      private String AV25BtnModificarIdi ;
      private String AV23BtnEliminarIdi ;
      private String AV24BtnModificarEdu ;
      private String AV22BtnEliminarEdu ;
      private String AV26BtnUp ;
      private String AV21BtnDown ;
      /// <summary>
      /// Bitmap strings for the four modify images; their Tooltiptext fields are declared with the
      /// other strings.
      /// </summary>
      private String imgImgmodifdatos_Bitmap ;
      private String imgImgmodiffamiliar_Bitmap ;
      private String imgImgmodifdatoscargo_Bitmap ;
      private String imgImgmodifdocum_Bitmap ;
      /// <summary>
      /// Seven grid containers, one per grid name used across the per-grid fields.
      /// </summary>
      private GXWebGrid GriddatpersContainer ;
      private GXWebGrid GriddatfamiliarContainer ;
      private GXWebGrid GriddatcargoContainer ;
      private GXWebGrid GrideducacionContainer ;
      private GXWebGrid GrididiomaContainer ;
      private GXWebGrid GriddocumentoContainer ;
      private GXWebGrid GridresultadosContainer ;
      /// <summary>
      /// A row object for each of the seven grids.
      /// </summary>
      private GXWebRow GriddatpersRow ;
      private GXWebRow GriddatcargoRow ;
      private GXWebRow GriddatfamiliarRow ;
      private GXWebRow GrideducacionRow ;
      private GXWebRow GrididiomaRow ;
      private GXWebRow GridresultadosRow ;
      private GXWebRow GriddocumentoRow ;
      /// <summary>
      /// A column object for each of the seven grids.
      /// </summary>
      private GXWebColumn GridresultadosColumn ;
      private GXWebColumn GriddocumentoColumn ;
      private GXWebColumn GrididiomaColumn ;
      private GXWebColumn GrideducacionColumn ;
      private GXWebColumn GriddatcargoColumn ;
      private GXWebColumn GriddatfamiliarColumn ;
      private GXWebColumn GriddatpersColumn ;
      /// <summary>
      /// These three are assigned in both constructors by name lookup on the context.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// These four stay null until createObjects runs.
      /// </summary>
      private GXCombobox cmbavCtlandor ;
      private GXCombobox cmbavCtlparentesisabre ;
      private GXCombobox cmbavCtlparentesiscierra ;
      private GXCombobox cmbavCtlandor1 ;
      /// <summary>
      /// Typed as IDataStoreProvider, distinct from the three IGxDataStore fields filled in the
      /// constructors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// H003E2 holds four parallel arrays whose element types match A84FunApeNom (string),
      /// A1237Identifica (string), A81FunId (int) and A1235WBId (long), so index i across them
      /// describes one row.
      /// </summary>
      private String[] H003E2_A84FunApeNom ;
      private String[] H003E2_A1237Identifica ;
      private int[] H003E2_A81FunId ;
      private long[] H003E2_A1235WBId ;
      /// <summary>
      /// H003E3 is a single long array, matching the long GRIDRESULTADOS_nRecordCount.
      /// </summary>
      private long[] H003E3_AGRIDRESULTADOS_nRecordCount ;
      /// <summary>
      /// H003E4 holds parallel arrays: TraId (short) and TraDesc (string), each with a bool
      /// companion, plus FunId (int) and FunAL (short), matching A129TraId, n129TraId, A130TraDesc,
      /// n130TraDesc, A81FunId and A82FunAL.
      /// </summary>
      private short[] H003E4_A129TraId ;
      private bool[] H003E4_n129TraId ;
      private int[] H003E4_A81FunId ;
      private short[] H003E4_A82FunAL ;
      private String[] H003E4_A130TraDesc ;
      private bool[] H003E4_n130TraDesc ;
      /// <summary>
      /// Two message lists of the same type, kept apart so that one can hold messages while the
      /// other is in use.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The HTTP request and session objects are held as fields so that they are available to
      /// every method of the class.
      /// </summary>
      private GxHttpRequest AV5httpRequest ;
      private IGxSession AV6Websession ;
      private GXWebForm Form ;
      /// <summary>
      /// Structured data objects, where the item and line-item fields hold one element at a time
      /// from their nested collections.
      /// </summary>
      private SdtsdtGlobal AV56SdtGlobal ;
      private SdtSDTFunBuscar AV13SDTFunBuscar ;
      private SdtSDTFunBuscar_FunEducacionItem AV9FunEducacionItem ;
      private SdtSDTFunBuscar_FunEducacionItem_LineasItem AV30LineaItemEdu ;
      private SdtSDTFunBuscar_FunIdiomaItem AV28FunIdiomaItem ;
      private SdtSDTFunBuscar_FunIdiomaItem_LineasItem AV31LineaItemIdi ;
      /// <summary>
      /// Seven grid index ints start at 1; each has a matching sGXsfl string that starts at "0001".
      /// </summary>
      private int nGXsfl_30_idx=1 ;
      private int nGXsfl_55_idx=1 ;
      private int nGXsfl_79_idx=1 ;
      private int nGXsfl_102_idx=1 ;
      private int nGXsfl_131_idx=1 ;
      private int nGXsfl_156_idx=1 ;
      private int nGXsfl_177_idx=1 ;
      /// <summary>
      /// Six int fel_idx fields start at 1; suffix 177 has only the string form,
      /// sGXsfl_177_fel_idx, declared above.
      /// </summary>
      private int nGXsfl_30_fel_idx=1 ;
      private int nGXsfl_55_fel_idx=1 ;
      private int nGXsfl_79_fel_idx=1 ;
      private int nGXsfl_102_fel_idx=1 ;
      private int nGXsfl_131_fel_idx=1 ;
      private int nGXsfl_156_fel_idx=1 ;
      /// <summary>
      /// A backup index exists only for grid 30, starting at 1 like the others.
      /// </summary>
      private int nGXsfl_30_bak_idx=1 ;
      /// <summary>
      /// Each string index starts as "0001", the zero-padded four-digit form of its int
      /// counterpart's starting value of 1.
      /// </summary>
      private String sGXsfl_30_idx="0001" ;
      private String sGXsfl_55_idx="0001" ;
      private String sGXsfl_79_idx="0001" ;
      private String sGXsfl_102_idx="0001" ;
      private String sGXsfl_131_idx="0001" ;
      private String sGXsfl_156_idx="0001" ;
      private String sGXsfl_177_idx="0001" ;
      /// <summary>
      /// One Refreshing flag for each of the seven grid suffixes, all starting false.
      /// </summary>
      private bool bGXsfl_131_Refreshing=false ;
      private bool bGXsfl_102_Refreshing=false ;
      private bool bGXsfl_30_Refreshing=false ;
      private bool bGXsfl_55_Refreshing=false ;
      private bool bGXsfl_79_Refreshing=false ;
      private bool bGXsfl_156_Refreshing=false ;
      private bool bGXsfl_177_Refreshing=false ;
   }

}
