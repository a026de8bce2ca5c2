/*
 * Declares the state of a GeneXus web component, built on GXWebComponent, that can run either as
 * its own page or embedded in a caller that passes its context. Both constructors bind three named
 * data stores, TELLAVIO_MASTER, Master and Default, from the context. The standalone constructor
 * first builds and loads that context itself. A caller sets the component up with SetPrefix and
 * passes a FunId to execute, which keeps it in A81FunId before starting webExecute. The other
 * fields hold the state of two grids, suffixed 39 and 56, per-row flags and parallel result
 * buffers, with AV-prefixed values and helper objects alongside.
 */
using GeneXus.Data.NTier;
using GeneXus.Data;
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Security;
using GeneXus.WebControls;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
   public partial class funlegajo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor. It owns a fresh context, so it must load the data stores itself
      /// before any lookup by name can succeed.
      /// </summary>
      public funlegajo( )
      {
         // The context is created first because both LoadDataStores and every GetDataStore call
         // below work against it.
         context = (IGxContext) new GxContext( );
         // This has to run before the three GetDataStore calls, since they only look up stores
         // already registered on this context.
         DataStoreUtil.LoadDataStores(context);
         // The three store names match those used by the embedded constructor, so either path
         // fills dsTELLAVIO_MASTER, dsMaster and dsDefault the same way.
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         // IsMain is true only on this path, which tells the component it runs on its own rather
         // than inside another component.
         IsMain = true ;
         // The theme is applied only when sPrefix has length zero, so a component that carries a
         // prefix does not set the default theme here.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
      }

      /// <summary>
      /// Embedded use. It shares the caller's context and does not call LoadDataStores, so the
      /// caller's context must already hold the TELLAVIO_MASTER, Master and Default stores.
      /// </summary>
      public funlegajo( IGxContext context )
      {
         this.context = context;
         // Unlike the standalone constructor, this path sets no theme and leaves the caller's
         // context as it was, apart from reading the three stores.
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry point that takes the FunId for this run. The value lands in A81FunId before
      /// webExecute starts, so anything read during that execution sees the id passed here. Calling
      /// execute again overwrites the previous id.
      /// </summary>
      public void execute( int aP0_FunId )
      {
         this.A81FunId = aP0_FunId ;
         executePrivate();
      }

      /// <summary>
      /// Marks the run as non-static and hands control to webExecute, which is inherited and not
      /// shown.
      /// </summary>
      private void executePrivate( )
      {
         // isStatic is cleared on every call, before webExecute runs.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Stores the prefix as given, with no check, so an empty or null prefix is kept unchanged.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix ;
      }

      /// <summary>
      /// Builds the combo box object behind cmbavOrden; its control name lives apart in
      /// cmbavOrden_Internalname.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavOrden = new GXCombobox();
      }

      /// <summary>
      /// End-of-data markers for the two grids, GRIDLEGAJO and GRIDADJUNTOS, one for each.
      /// </summary>
      private short GRIDLEGAJO_nEOF ;
      private short GRIDADJUNTOS_nEOF ;
      /// <summary>
      /// Seven pairs of flags, numbered 3 through 9, with an nRcdExists_ and an nIsMod_ field
      /// sharing each number.
      /// </summary>
      private short nRcdExists_9 ;
      private short nIsMod_9 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nGotPars ;
      private short GxWebError ;
      private short nDynComponent ;
      /// <summary>
      /// AV44retN and AV43retMsg are kept together under the same ret prefix, one as a short and
      /// one as a string.
      /// </summary>
      private short AV44retN ;
      /// <summary>
      /// Values named for mail server settings, stored as short. That type limits each to the range
      /// -32768 to 32767.
      /// </summary>
      private short AV59ServidorReqAut ;
      private short AV57PuertoSMTP ;
      private short AV62SSL_TLS ;
      private short A1240FicReConf ;
      private short initialized ;
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short subGridlegajo_Backcolorstyle ;
      private short subGridadjuntos_Backcolorstyle ;
      private short gxcookieaux ;
      /// <summary>
      /// GXt_int, and the GXt_char fields further down, are scratch slots with numeric suffixes and
      /// no other meaning in this code.
      /// </summary>
      private short GXt_int6 ;
      private short GXt_int3 ;
      private short GXt_int12 ;
      private short GXt_int9 ;
      private short GXt_int15 ;
      private short subGridadjuntos_Titlebackstyle ;
      private short subGridadjuntos_Allowselection ;
      private short subGridadjuntos_Allowhovering ;
      private short subGridadjuntos_Allowcollapsing ;
      private short subGridadjuntos_Collapsed ;
      private short subGridlegajo_Titlebackstyle ;
      private short subGridlegajo_Allowselection ;
      private short subGridlegajo_Allowhovering ;
      private short subGridlegajo_Allowcollapsing ;
      private short subGridlegajo_Collapsed ;
      private short subGridlegajo_Backstyle ;
      private short subGridadjuntos_Backstyle ;
      /// <summary>
      /// Set by execute from its parameter. wcpOA81FunId sits beside it as a separate int field
      /// with the same column number.
      /// </summary>
      private int A81FunId ;
      private int wcpOA81FunId ;
      private int edtavBtneliminar_Visible ;
      private int edtavBtnmodificar_Visible ;
      /// <summary>
      /// Row counters for the two grids. The 39 and 56 suffixes tie them to the nGXsfl_39_ and
      /// nGXsfl_56_ index fields below.
      /// </summary>
      private int nRC_GXsfl_39 ;
      private int nRC_GXsfl_56 ;
      /// <summary>
      /// Row count for each grid, paired with the Islastpage, nFirstRecordOnPage and nCurrentRecord
      /// fields of the same grid.
      /// </summary>
      private int subGridlegajo_Rows ;
      private int subGridadjuntos_Rows ;
      /// <summary>
      /// Several FicCorrel values coexist: A476FicCorrel and the AV-prefixed ones ending in Pant or
      /// 1. Each is a separate int.
      /// </summary>
      private int AV18FicCorrelPant ;
      private int A476FicCorrel ;
      private int AV28FicCorrel ;
      private int AV34FicCorrel1 ;
      private int A482FicCorrAdj ;
      private int edtavFiccorrel_Enabled ;
      private int edtavHayadjunto_Enabled ;
      private int edtavFicfec_Enabled ;
      private int edtavFiccod_Enabled ;
      private int edtavFicanot_Enabled ;
      private int edtavFicnumero_Enabled ;
      private int edtavLeida_Enabled ;
      private int edtavFiccorradj_Enabled ;
      private int edtavFicdocadjunto_Enabled ;
      private int AV33FicCorrAdj ;
      private int subGridlegajo_Islastpage ;
      private int subGridadjuntos_Islastpage ;
      private int subGridadjuntos_Width ;
      private int tblOcultas_Visible ;
      private int imgBtnagregar_Visible ;
      private int tblTbladjuntos_Visible ;
      private int subGridadjuntos_Titlebackcolor ;
      private int subGridadjuntos_Allbackcolor ;
      private int subGridadjuntos_Selectedindex ;
      private int subGridadjuntos_Selectioncolor ;
      private int subGridadjuntos_Hoveringcolor ;
      private int subGridlegajo_Titlebackcolor ;
      private int subGridlegajo_Allbackcolor ;
      private int subGridlegajo_Selectedindex ;
      private int subGridlegajo_Selectioncolor ;
      private int subGridlegajo_Hoveringcolor ;
      private int idxLst ;
      private int subGridlegajo_Backcolor ;
      private int edtavFiccorrel_Visible ;
      private int edtavHayadjunto_Visible ;
      private int edtavFicfec_Visible ;
      private int edtavFiccod_Visible ;
      private int edtavFicanot_Visible ;
      private int edtavFicnumero_Visible ;
      private int edtavLeida_Visible ;
      private int edtavBtnmodificar_Enabled ;
      private int edtavBtneliminar_Enabled ;
      private int subGridadjuntos_Backcolor ;
      /// <summary>
      /// Page position and current-record counters are long, unlike the int row counts, one pair
      /// for each grid.
      /// </summary>
      private long GRIDLEGAJO_nFirstRecordOnPage ;
      private long GRIDADJUNTOS_nFirstRecordOnPage ;
      private long GRIDLEGAJO_nCurrentRecord ;
      private long GRIDADJUNTOS_nCurrentRecord ;
      /// <summary>
      /// FicNumero is held as decimal, both in its A-prefixed form and as AV30FicNumero.
      /// </summary>
      private decimal A480FicNumero ;
      private decimal AV30FicNumero ;
      /// <summary>
      /// gxfirstwebparm_bkp sits beside gxfirstwebparm as a second string of the same name.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// sPrefix is written only by SetPrefix in this code and read by the standalone constructor's
      /// theme check.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string edtavBtneliminar_Internalname ;
      private string edtavBtnmodificar_Internalname ;
      /// <summary>
      /// The AV-prefixed strings from here hold values such as the attachments folder, PDF name,
      /// ordering, sending method and sender details, each as a plain string.
      /// </summary>
      private string AV21respuesta ;
      private string AV11carpetaAdjuntos ;
      private string AV8AudDescripcionPant ;
      private string AV27FicCod1 ;
      private string AV48archPDF ;
      private string AV20Orden ;
      private string AV31hayAdjunto ;
      private string AV54metodoEnvio ;
      private string AV49comando ;
      private string AV56NombreRemitente ;
      private string AV50CorreoRemitente ;
      private string AV61ServidorUsuario ;
      private string AV58ServidorContrasenia ;
      private string AV60ServidorSMTP ;
      private string AV43retMsg ;
      /// <summary>
      /// A483FicDocAdju pairs with the bool n483FicDocAdju and with the H001G3, G5, G6 and G7
      /// buffers of the same column.
      /// </summary>
      private string A483FicDocAdju ;
      private string AV51directorioTrabajo ;
      private string AV32FicDocAdjunto ;
      private string A228FicCod ;
      private string AV17FicCodIni ;
      private string AV16FicCodFin ;
      private string A478FicAnot ;
      private string A1242FicHorLeid ;
      private string AV25Sincro ;
      private string AV19Hay ;
      private string AV35hayAdjunto1 ;
      /// <summary>
      /// Internal control names for the grid columns. Each has matching _Enabled, _Visible or
      /// _Jsonclick fields elsewhere in this list.
      /// </summary>
      private string edtavFiccorrel_Internalname ;
      private string edtavHayadjunto_Internalname ;
      private string edtavFicfec_Internalname ;
      private string edtavFiccod_Internalname ;
      private string edtavFicanot_Internalname ;
      private string edtavFicnumero_Internalname ;
      private string edtavLeida_Internalname ;
      private string edtavFiccorradj_Internalname ;
      private string edtavFicdocadjunto_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV15FicCod ;
      private string AV26FicAnot ;
      private string edtavAdjunto_Internalname ;
      private string AV38Leida ;
      private string edtavFecdesde_Internalname ;
      private string GXDecQS ;
      private string cmbavOrden_Internalname ;
      private string edtavFechasta_Internalname ;
      private string edtavFiccod1_Internalname ;
      private string edtavRespuesta_Internalname ;
      private string edtavFiccorrelpant_Internalname ;
      private string edtavAuddescripcionpant_Internalname ;
      private string edtavFiccorrel1_Internalname ;
      private string edtavHayadjunto1_Internalname ;
      private string edtavCarpetaadjuntos_Internalname ;
      private string edtavEmail_Internalname ;
      private string subGridlegajo_Internalname ;
      private string tblOcultas_Internalname ;
      private string imgBtnagregar_Internalname ;
      private string tblTbladjuntos_Internalname ;
      private string imgImgimprimirlegajo_Linktarget ;
      private string imgImgimprimirlegajo_Internalname ;
      private string AV55nomArchPDF ;
      private string imgImgimprimirlegajo_Link ;
      /// <summary>
      /// scmdbuf is a lone string buffer next to Gx_msg and the message-related AV42mal.
      /// </summary>
      private string scmdbuf ;
      private string edtavFicanot_Tooltiptext ;
      private string edtavAdjunto_Tooltiptext ;
      private string Gx_msg ;
      private string AV42mal ;
      private string AV47archivoAdjunto ;
      private string AV64Asunto ;
      private string AV65Text ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char11 ;
      private string GXt_char10 ;
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char14 ;
      private string GXt_char13 ;
      private string edtavFicdocadjunto_Link ;
      private string edtavFicdocadjunto_Tooltiptext ;
      private string TempTags ;
      private string edtavRespuesta_Jsonclick ;
      private string edtavFiccorrelpant_Jsonclick ;
      private string edtavAuddescripcionpant_Jsonclick ;
      private string edtavFiccorrel1_Jsonclick ;
      private string edtavHayadjunto1_Jsonclick ;
      private string edtavCarpetaadjuntos_Jsonclick ;
      private string edtavEmail_Jsonclick ;
      private string tblTable1_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnalertas_Internalname ;
      private string bttBtnalertas_Jsonclick ;
      private string bttBtnpref_Internalname ;
      private string bttBtnpref_Jsonclick ;
      private string grpGroup3_Internalname ;
      private string subGridadjuntos_Internalname ;
      private string subGridadjuntos_Class ;
      private string subGridadjuntos_Linesclass ;
      private string subGridadjuntos_Header ;
      private string tblTable5_Internalname ;
      private string sImgUrl ;
      private string imgBtnagregar_Jsonclick ;
      private string subGridlegajo_Class ;
      private string subGridlegajo_Linesclass ;
      private string subGridlegajo_Header ;
      private string tblTable2_Internalname ;
      private string grpGroup1_Internalname ;
      private string grpGroup2_Internalname ;
      private string tblTable6_Internalname ;
      private string cmbavOrden_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavFecdesde_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtavFechasta_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavFiccod1_Jsonclick ;
      private string imgImage1_Internalname ;
      private string imgImage1_Jsonclick ;
      private string sCtrlA81FunId ;
      private string ROClassString ;
      private string edtavFiccorrel_Jsonclick ;
      private string edtavHayadjunto_Jsonclick ;
      private string edtavFicfec_Jsonclick ;
      private string edtavFiccod_Jsonclick ;
      private string edtavFicanot_Jsonclick ;
      private string edtavFicnumero_Jsonclick ;
      private string edtavLeida_Jsonclick ;
      private string edtavBtnmodificar_Jsonclick ;
      private string edtavBtneliminar_Jsonclick ;
      private string edtavFiccorradj_Jsonclick ;
      private string edtavFicdocadjunto_Jsonclick ;
      /// <summary>
      /// Date range endpoints AV13fecDesde and AV14fecHasta, alongside the record dates A477FicFec
      /// and A1241FicFecLeid.
      /// </summary>
      private DateTime AV13fecDesde ;
      private DateTime AV14fecHasta ;
      private DateTime A477FicFec ;
      private DateTime A1241FicFecLeid ;
      private DateTime AV29FicFec ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Each n-prefixed bool here sits beside the A-prefixed field with the same number and name,
      /// for example n477FicFec with A477FicFec.
      /// </summary>
      private bool n483FicDocAdju ;
      private bool n477FicFec ;
      private bool n228FicCod ;
      private bool n480FicNumero ;
      private bool n478FicAnot ;
      private bool n1240FicReConf ;
      private bool n1241FicFecLeid ;
      private bool n1242FicHorLeid ;
      /// <summary>
      /// Render and event flags. wbLoad, wbErr and returnInSub are plain booleans with no initial
      /// value, so they start false.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      /// <summary>
      /// The three _IsBlob flags pair with the string fields AV37Adjunto, AV10BtnModificar and
      /// AV9BtnEliminar declared below.
      /// </summary>
      private bool AV53hayAdjuntos ;
      private bool AV37Adjunto_IsBlob ;
      private bool AV10BtnModificar_IsBlob ;
      private bool AV9BtnEliminar_IsBlob ;
      private string AV40email ;
      /// <summary>
      /// The _GXI strings pair by name with Adjunto, Btnmodificar and Btneliminar, kept apart from
      /// the _IsBlob flags.
      /// </summary>
      private string AV72Adjunto_GXI ;
      private string AV70Btnmodificar_GXI ;
      private string AV69Btneliminar_GXI ;
      /// <summary>
      /// Container, row and column objects for the two grids, Gridlegajo and Gridadjuntos, one of
      /// each for each grid.
      /// </summary>
      GXWebGrid GridlegajoContainer ;
      GXWebGrid GridadjuntosContainer ;
      GXWebRow GridlegajoRow ;
      GXWebRow GridadjuntosRow ;
      GXWebColumn GridadjuntosColumn ;
      GXWebColumn GridlegajoColumn ;
      GXWebForm Form ;
      string AV37Adjunto ;
      string AV10BtnModificar ;
      string AV9BtnEliminar ;
      /// <summary>
      /// Assigned in both constructors from the context by name; they are the only data store
      /// fields the shown constructors set.
      /// </summary>
      IGxDataStore dsTELLAVIO_MASTER ;
      IGxDataStore dsMaster ;
      IGxDataStore dsDefault ;
      GXCombobox cmbavOrden ;
      /// <summary>
      /// Provider field of type IDataStoreProvider, declared next to the H001G result buffers.
      /// </summary>
      IDataStoreProvider pr_default ;
      /// <summary>
      /// Parallel buffers for H001G2. Each value array with a nullable column has a bool array of
      /// the same column name with an n prefix. H001G4 repeats exactly the same column list.
      /// </summary>
      int[] H001G2_A81FunId ;
      int[] H001G2_A476FicCorrel ;
      string[] H001G2_A228FicCod ;
      bool[] H001G2_n228FicCod ;
      DateTime[] H001G2_A477FicFec ;
      bool[] H001G2_n477FicFec ;
      decimal[] H001G2_A480FicNumero ;
      bool[] H001G2_n480FicNumero ;
      string[] H001G2_A478FicAnot ;
      bool[] H001G2_n478FicAnot ;
      short[] H001G2_A1240FicReConf ;
      bool[] H001G2_n1240FicReConf ;
      DateTime[] H001G2_A1241FicFecLeid ;
      bool[] H001G2_n1241FicFecLeid ;
      string[] H001G2_A1242FicHorLeid ;
      bool[] H001G2_n1242FicHorLeid ;
      /// <summary>
      /// H001G3, H001G5 and H001G6 share one column order: FicCorrAdj, FunId, FicCorrel, FicDocAdju
      /// and its null flag.
      /// </summary>
      int[] H001G3_A482FicCorrAdj ;
      int[] H001G3_A81FunId ;
      int[] H001G3_A476FicCorrel ;
      string[] H001G3_A483FicDocAdju ;
      bool[] H001G3_n483FicDocAdju ;
      int[] H001G4_A81FunId ;
      int[] H001G4_A476FicCorrel ;
      string[] H001G4_A228FicCod ;
      bool[] H001G4_n228FicCod ;
      DateTime[] H001G4_A477FicFec ;
      bool[] H001G4_n477FicFec ;
      decimal[] H001G4_A480FicNumero ;
      bool[] H001G4_n480FicNumero ;
      string[] H001G4_A478FicAnot ;
      bool[] H001G4_n478FicAnot ;
      short[] H001G4_A1240FicReConf ;
      bool[] H001G4_n1240FicReConf ;
      DateTime[] H001G4_A1241FicFecLeid ;
      bool[] H001G4_n1241FicFecLeid ;
      string[] H001G4_A1242FicHorLeid ;
      bool[] H001G4_n1242FicHorLeid ;
      int[] H001G5_A482FicCorrAdj ;
      int[] H001G5_A81FunId ;
      int[] H001G5_A476FicCorrel ;
      string[] H001G5_A483FicDocAdju ;
      bool[] H001G5_n483FicDocAdju ;
      int[] H001G6_A482FicCorrAdj ;
      int[] H001G6_A81FunId ;
      int[] H001G6_A476FicCorrel ;
      string[] H001G6_A483FicDocAdju ;
      bool[] H001G6_n483FicDocAdju ;
      /// <summary>
      /// H001G7 holds the same four columns but lists FunId and FicCorrel before FicCorrAdj, unlike
      /// G3, G5 and G6.
      /// </summary>
      int[] H001G7_A81FunId ;
      int[] H001G7_A476FicCorrel ;
      int[] H001G7_A482FicCorrAdj ;
      string[] H001G7_A483FicDocAdju ;
      bool[] H001G7_n483FicDocAdju ;
      /// <summary>
      /// Row indexes start at 1. Each sGXsfl_ string starts as "0001", the four-digit zero-padded
      /// text of that same starting value.
      /// </summary>
      private int nGXsfl_39_idx=1 ;
      private int nGXsfl_56_idx=1 ;
      private int nGXsfl_39_fel_idx=1 ;
      private string sGXsfl_39_idx="0001" ;
      private string sGXsfl_56_idx="0001" ;
      private string sGXsfl_39_fel_idx="0001" ;
      /// <summary>
      /// sGXsfl_56_fel_idx has no int counterpart here, unlike sGXsfl_39_fel_idx, which pairs with
      /// nGXsfl_39_fel_idx.
      /// </summary>
      private string sGXsfl_56_fel_idx="0001" ;
      /// <summary>
      /// Refresh flags for both grids start false.
      /// </summary>
      private bool bGXsfl_39_Refreshing=false ;
      private bool bGXsfl_56_Refreshing=false ;
      /// <summary>
      /// Helper objects for a request, a string collection of files, a file, a working directory
      /// and the mail structures. Their types come from GeneXus or the Sdt classes.
      /// </summary>
      private GxHttpRequest AV41HttpRequest ;
      private GxSimpleCollection<string> AV46archivos ;
      private GxFile AV39file ;
      private GxDirectory AV52directoryTrabajo ;
      private SdtSDTEnvioEmail AV45SdtEnvioEMail ;
      private SdtSDTEnvioEmail_DestinatariosItem AV63DestinatariosItem ;
      private SdtsdtGlobal AV6SdtGlobal ;
      /// <summary>
      /// Two message lists, BackMsgLst and LclMsgLst, both of type msglist.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
