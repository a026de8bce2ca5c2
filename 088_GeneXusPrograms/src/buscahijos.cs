/*
 * Builds an organizational chart level by level through recursion. A cursor keyed by a parent
 * position id lists candidate child rows, and a date rule decides which of them count. For each
 * accepted child, a node goes under the caller's parent node and an entry with its staff goes into
 * a shared flat collection. The procedure then calls itself with the child's id and the new node.
 * The flat collection is passed by reference through every level, so all levels append to the same
 * object. The subroutines pass data through instance fields, so S131 must create AV21 before S145
 * and S155 read it.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Each instance handles one level of the tree, and every call overwrites its fields, so the
   /// recursion creates a new instance per level.
   /// </summary>
   public class buscahijos : GXProcedure
   {
      /// <summary>
      /// Runs five cursors by index 0 to 4, in the order their row buffers are registered in
      /// initialize. It is created there, so initialize must run before executePrivate.
      /// </summary>
      IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers: each read of cursor 0 fills element 0, which executePrivate
      /// copies into the matching A fields. The P00AF3 to P00AF6 arrays below work the same way for
      /// cursors 1 to 4.
      /// </summary>
      private short[] P00AF2_A1321CarId3 ;
      private bool[] P00AF2_n1321CarId3 ;
      private short[] P00AF2_A95CarId ;
      private DateTime[] P00AF2_A1261CoCaFecVig ;
      private short[] P00AF2_A1315DCArId ;
      private short[] P00AF2_A1317DCDepId ;
      private DateTime[] P00AF3_A1261CoCaFecVig ;
      private short[] P00AF3_A95CarId ;
      private short[] P00AF3_A1315DCArId ;
      private short[] P00AF3_A1317DCDepId ;
      private DateTime[] P00AF4_A1261CoCaFecVig ;
      private short[] P00AF4_A95CarId ;
      private short[] P00AF4_A1315DCArId ;
      private short[] P00AF4_A1317DCDepId ;
      private short[] P00AF5_A95CarId ;
      private string[] P00AF5_A116CarDesc1 ;
      private bool[] P00AF5_n116CarDesc1 ;
      private string[] P00AF5_A117CarDesc2 ;
      private bool[] P00AF5_n117CarDesc2 ;
      private DateTime[] P00AF6_A151FunFecBaja ;
      private bool[] P00AF6_n151FunFecBaja ;
      private short[] P00AF6_A125FunCarId ;
      private bool[] P00AF6_n125FunCarId ;
      private int[] P00AF6_A81FunId ;
      private short[] P00AF6_A82FunAL ;
      private string[] P00AF6_A85FunNom1 ;
      private bool[] P00AF6_n85FunNom1 ;
      private string[] P00AF6_A86FunNom2 ;
      private bool[] P00AF6_n86FunNom2 ;
      private string[] P00AF6_A87FunApe1 ;
      private bool[] P00AF6_n87FunApe1 ;
      private string[] P00AF6_A88FunApe2 ;
      private bool[] P00AF6_n88FunApe2 ;
      private GXBaseCollection<SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem> aP2_SDTOrganigramaFuncCargo ;
      private SdtOrganizationalChartSDT_OrganizationalChartSDTItem aP3_OrganizationalChartSDTItemPadre ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;

      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections at the end.
      /// </summary>
      public buscahijos( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used for nested calls, including this procedure's own recursion. It shares the caller's
      /// context, and IsMain false keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public buscahijos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the arguments into fields, runs the query, then copies the collection and parent
      /// node back through the ref parameters. initialize must come before executePrivate because
      /// it creates the cursor provider and the row buffers.
      /// </summary>
      public void execute( short aP0_CarId3 ,
                           DateTime aP1_pCoCaFecVig ,
                           ref GXBaseCollection<SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem> aP2_SDTOrganigramaFuncCargo ,
                           ref SdtOrganizationalChartSDT_OrganizationalChartSDTItem aP3_OrganizationalChartSDTItemPadre )
      {
         this.AV9CarId3 = aP0_CarId3;
         this.AV26pCoCaFecVig = aP1_pCoCaFecVig;
         this.AV12SDTOrganigramaFuncCargo = aP2_SDTOrganigramaFuncCargo;
         this.AV20OrganizationalChartSDTItemPadre = aP3_OrganizationalChartSDTItemPadre;
         initialize();
         executePrivate();
         aP2_SDTOrganigramaFuncCargo=this.AV12SDTOrganigramaFuncCargo;
         aP3_OrganizationalChartSDTItemPadre=this.AV20OrganizationalChartSDTItemPadre;
      }

      /// <summary>
      /// Returns the parent node as AV20 holds it after execute, instead of taking it as a ref
      /// parameter.
      /// </summary>
      public SdtOrganizationalChartSDT_OrganizationalChartSDTItem executeUdp( short aP0_CarId3 ,
                                                                              DateTime aP1_pCoCaFecVig ,
                                                                              ref GXBaseCollection<SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem> aP2_SDTOrganigramaFuncCargo )
      {
         execute(aP0_CarId3, aP1_pCoCaFecVig, ref aP2_SDTOrganigramaFuncCargo, ref aP3_OrganizationalChartSDTItemPadre);
         return AV20OrganizationalChartSDTItemPadre ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread in a fresh instance with its own context, with
      /// submit settings copied from this one. The method returns right after queuing and does not
      /// wait for the worker.
      /// </summary>
      public void executeSubmit( short aP0_CarId3 ,
                                 DateTime aP1_pCoCaFecVig ,
                                 ref GXBaseCollection<SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem> aP2_SDTOrganigramaFuncCargo ,
                                 ref SdtOrganizationalChartSDT_OrganizationalChartSDTItem aP3_OrganizationalChartSDTItemPadre )
      {
         buscahijos objbuscahijos;
         objbuscahijos = new buscahijos();
         objbuscahijos.AV9CarId3 = aP0_CarId3;
         objbuscahijos.AV26pCoCaFecVig = aP1_pCoCaFecVig;
         objbuscahijos.AV12SDTOrganigramaFuncCargo = aP2_SDTOrganigramaFuncCargo;
         objbuscahijos.AV20OrganizationalChartSDTItemPadre = aP3_OrganizationalChartSDTItemPadre;
         objbuscahijos.context.SetSubmitInitialConfig(context);
         objbuscahijos.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(Object)(objbuscahijos));
         aP2_SDTOrganigramaFuncCargo=this.AV12SDTOrganigramaFuncCargo;
         aP3_OrganizationalChartSDTItemPadre=this.AV20OrganizationalChartSDTItemPadre;
      }

      /// <summary>
      /// Thread-pool entry point: runs the queued instance and, on failure, writes the exception to
      /// the event log under the given source name before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((buscahijos)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", ex);
            throw;
         }
      }

      void executePrivate( )
      {
         // The children node is the caller's parent object itself, so nodes that S131 adds to its
         // Children appear in the tree the caller holds. This replaces the empty node that
         // initialize created.
         AV19OrganizationalChartSDTItemHijos = AV20OrganizationalChartSDTItemPadre;
         /* Using cursor P00AF2 */
         pr_default.execute(0, new Object[] {AV9CarId3});
         // Status 101 marks the end of the cursor's rows; readNext at the bottom of the loop
         // advances it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1321CarId3 = P00AF2_A1321CarId3[0] ;
            n1321CarId3 = P00AF2_n1321CarId3[0] ;
            A95CarId = P00AF2_A95CarId[0] ;
            A1261CoCaFecVig = P00AF2_A1261CoCaFecVig[0] ;
            A1315DCArId = P00AF2_A1315DCArId[0] ;
            A1317DCDepId = P00AF2_A1317DCDepId[0] ;
            // The child's id and date are saved in AV fields because S111, S121 and S131 reload
            // A95CarId and A1261CoCaFecVig from their own cursors. The subroutines use the saved
            // copies as query parameters.
            AV8CarId = A95CarId;
            AV10CoCaFecVig = A1261CoCaFecVig;
            // Reset for each row so that acceptance of an earlier child does not carry over.
            AV27ok = false;
            // DateTime.MinValue as the date argument selects the S111 rule: the child counts only
            // if cursor 1 found no rows for its id and date.
            if ( DateTime.MinValue == AV26pCoCaFecVig )
            {
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return  ;
               }
               if ( AV15esUltimaVigencia )
               {
                  AV27ok = true;
               }
            }
            else
            {
               // With a real date, S121 loads the first date that cursor 2 returns for this child
               // and the date argument, or MinValue if it returns none.
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return  ;
               }
               // ResetTime drops the time of day, so only calendar dates are compared. For
               // example, a row dated 10:30 matches a first date at midnight of the same day. If
               // cursor 2 returned nothing, the row matches only when its own date is MinValue.
               if ( GeneXus.Utils.DateTimeUtil.ResetTime(AV10CoCaFecVig) == GeneXus.Utils.DateTimeUtil.ResetTime(AV28CoCaFecVigUltVig) )
               {
                  AV27ok = true;
               }
            }
            if ( AV27ok )
            {
               // S131 adds the child's entry to the flat collection and its node to the parent's
               // Children, and leaves the new node in AV17.
               S131 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return  ;
               }
               // The nested call gets this node as its parent and the id in A95CarId as its parent
               // id, so the next level hangs under this node. The date argument and the shared
               // collection pass down unchanged, and the shared context keeps the nested cleanup
               // from closing connections.
               AV18OrganizationalChartSDTItemHijo = AV17OrganizationalChartSDTItem;
               AV14CarId3Aux = A95CarId;
               new GeneXus.Programs.buscahijos(context ).execute(  AV14CarId3Aux,  AV26pCoCaFecVig, ref  AV12SDTOrganigramaFuncCargo, ref  AV18OrganizationalChartSDTItemHijo) ;
            }
            pr_default.readNext(0);
         }
         // Cursor 0 is closed before cleanup; cleanup closes connections only for a standalone
         // run.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Sets AV15esUltimaVigencia to true, then false as soon as cursor 1 returns any row for the
      /// saved id and date. Every row is read, but only whether one exists matters.
      /// </summary>
      protected void S111( )
      {
         /* 'ELIGE VIGENCIA' Routine */
         returnInSub = false;
         AV15esUltimaVigencia = true;
         /* Using cursor P00AF3 */
         pr_default.execute(1, new Object[] {AV8CarId, AV10CoCaFecVig});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1261CoCaFecVig = P00AF3_A1261CoCaFecVig[0] ;
            A95CarId = P00AF3_A95CarId[0] ;
            A1315DCArId = P00AF3_A1315DCArId[0] ;
            A1317DCDepId = P00AF3_A1317DCDepId[0] ;
            AV15esUltimaVigencia = false;
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Keeps only the first row of cursor 2, because the loop breaks after one row, so the
      /// cursor's row order decides which date lands in AV28. MinValue stays when there is no row.
      /// </summary>
      protected void S121( )
      {
         /* 'OBTENER ULTIMA VIGENCIA' Routine */
         returnInSub = false;
         AV28CoCaFecVigUltVig = DateTime.MinValue;
         /* Using cursor P00AF4 */
         pr_default.execute(2, new Object[] {AV8CarId, AV26pCoCaFecVig});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1261CoCaFecVig = P00AF4_A1261CoCaFecVig[0] ;
            A95CarId = P00AF4_A95CarId[0] ;
            A1315DCArId = P00AF4_A1315DCArId[0] ;
            A1317DCDepId = P00AF4_A1317DCDepId[0] ;
            AV28CoCaFecVigUltVig = A1261CoCaFecVig;
            break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Reads at most one row of cursor 3 for the saved id, since the loop ends with break. It
      /// builds the flat entry with the id and both descriptions, has S145 attach the staff, and
      /// adds the entry to the shared collection. It then builds the chart node from S155's HTML
      /// and tooltip and appends it to the parent's Children.
      /// </summary>
      protected void S131( )
      {
         /* 'FUNCIONARIOS' Routine */
         returnInSub = false;
         /* Using cursor P00AF5 */
         pr_default.execute(3, new Object[] {AV8CarId});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A95CarId = P00AF5_A95CarId[0] ;
            A116CarDesc1 = P00AF5_A116CarDesc1[0] ;
            n116CarDesc1 = P00AF5_n116CarDesc1[0] ;
            A117CarDesc2 = P00AF5_A117CarDesc2[0] ;
            n117CarDesc2 = P00AF5_n117CarDesc2[0] ;
            // S145 and S155 both work on this entry through the AV21 field, so it must exist
            // before either of them runs.
            AV21SDTOrganigramaFuncCargoItem = new SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem(context);
            AV21SDTOrganigramaFuncCargoItem.gxTpr_Carid = A95CarId;
            AV21SDTOrganigramaFuncCargoItem.gxTpr_Cardesc1 = A116CarDesc1;
            AV21SDTOrganigramaFuncCargoItem.gxTpr_Cardesc2 = A117CarDesc2;
            S145 ();
            if ( returnInSub )
            {
               pr_default.close(3);
               returnInSub = true;
               if (true) return;
            }
            AV12SDTOrganigramaFuncCargo.Add(AV21SDTOrganigramaFuncCargoItem, 0);
            AV17OrganizationalChartSDTItem = new SdtOrganizationalChartSDT_OrganizationalChartSDTItem(context);
            /* Execute user subroutine: 'HTML' */
            S155 ();
            if ( returnInSub )
            {
               pr_default.close(3);
               returnInSub = true;
               if (true) return;
            }
            AV17OrganizationalChartSDTItem.gxTpr_Text = AV11html;
            AV17OrganizationalChartSDTItem.gxTpr_Tooltip = AV22tooltip;
            // The node carries AV8CarId, the id saved in executePrivate, while the hidden input in
            // the HTML uses the entry's id as read from cursor 3.
            AV17OrganizationalChartSDTItem.gxTpr_Carid = AV8CarId;
            AV17OrganizationalChartSDTItem.gxTpr_Tienepersonas = AV25tienePersonas;
            AV19OrganizationalChartSDTItemHijos.gxTpr_Children.Add(AV17OrganizationalChartSDTItem, 0);
            break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Appends one staff entry to AV21's list for each row of cursor 4 for the saved id, trimming
      /// the four name parts. It sets AV25tienePersonas when at least one row came back; with no
      /// rows, the list stays empty and the flag stays false.
      /// </summary>
      protected void S145( )
      {
         /* 'FUNCIONARIOSAL' Routine */
         returnInSub = false;
         AV25tienePersonas = false;
         /* Using cursor P00AF6 */
         pr_default.execute(4, new Object[] {AV8CarId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A151FunFecBaja = P00AF6_A151FunFecBaja[0] ;
            n151FunFecBaja = P00AF6_n151FunFecBaja[0] ;
            A125FunCarId = P00AF6_A125FunCarId[0] ;
            n125FunCarId = P00AF6_n125FunCarId[0] ;
            A81FunId = P00AF6_A81FunId[0] ;
            A82FunAL = P00AF6_A82FunAL[0] ;
            A85FunNom1 = P00AF6_A85FunNom1[0] ;
            n85FunNom1 = P00AF6_n85FunNom1[0] ;
            A86FunNom2 = P00AF6_A86FunNom2[0] ;
            n86FunNom2 = P00AF6_n86FunNom2[0] ;
            A87FunApe1 = P00AF6_A87FunApe1[0] ;
            n87FunApe1 = P00AF6_n87FunApe1[0] ;
            A88FunApe2 = P00AF6_A88FunApe2[0] ;
            n88FunApe2 = P00AF6_n88FunApe2[0] ;
            A85FunNom1 = P00AF6_A85FunNom1[0] ;
            n85FunNom1 = P00AF6_n85FunNom1[0] ;
            A86FunNom2 = P00AF6_A86FunNom2[0] ;
            n86FunNom2 = P00AF6_n86FunNom2[0] ;
            A87FunApe1 = P00AF6_A87FunApe1[0] ;
            n87FunApe1 = P00AF6_n87FunApe1[0] ;
            A88FunApe2 = P00AF6_A88FunApe2[0] ;
            n88FunApe2 = P00AF6_n88FunApe2[0] ;
            AV16FuncionarioALItem = new SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem(context);
            AV16FuncionarioALItem.gxTpr_Funid = A81FunId;
            AV16FuncionarioALItem.gxTpr_Funal = A82FunAL;
            AV16FuncionarioALItem.gxTpr_Funnom1 = StringUtil.Trim( A85FunNom1);
            AV16FuncionarioALItem.gxTpr_Funnom2 = StringUtil.Trim( A86FunNom2);
            AV16FuncionarioALItem.gxTpr_Funape1 = StringUtil.Trim( A87FunApe1);
            AV16FuncionarioALItem.gxTpr_Funape2 = StringUtil.Trim( A88FunApe2);
            AV21SDTOrganigramaFuncCargoItem.gxTpr_Funcionarioal.Add(AV16FuncionarioALItem, 0);
            AV25tienePersonas = true;
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Builds the node HTML from AV21. It adds a hidden input carrying the id and the two
      /// descriptions encoded in bold underline. Then it adds one line per staff member up to five,
      /// an asterisk line for a sixth, and nothing for any later ones.
      /// </summary>
      protected void S155( )
      {
         /* 'HTML' Routine */
         returnInSub = false;
         // Str with length 4 and no decimals, padded left to four places, right-aligns the id: id
         // 12 gives value="CARID#  12".
         AV11html = "<input type=\"hidden\" value=\"CARID#"+StringUtil.PadL( StringUtil.Str( (decimal)(AV21SDTOrganigramaFuncCargoItem.gxTpr_Carid), 4, 0), 4, " ")+"\">" ;
         AV11html = AV11html+"<STRONG><u>"+System.Net.WebUtility.HtmlEncode( AV21SDTOrganigramaFuncCargoItem.gxTpr_Cardesc1)+" "+System.Net.WebUtility.HtmlEncode( AV21SDTOrganigramaFuncCargoItem.gxTpr_Cardesc2)+"</u></STRONG>" ;
         AV23tooltip1 = "";
         AV13cantFuncionariosCargos = 0;
         AV36GXV1 = 1;
         while ( AV36GXV1 <= AV21SDTOrganigramaFuncCargoItem.gxTpr_Funcionarioal.Count )
         {
            AV16FuncionarioALItem = ((SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem)AV21SDTOrganigramaFuncCargoItem.gxTpr_Funcionarioal.Item(AV36GXV1));
            AV13cantFuncionariosCargos = (short)(AV13cantFuncionariosCargos+1);
            // Example with 7 staff: counts 1 to 5 add name lines, count 6 adds the asterisk, and
            // count 7 adds nothing to the HTML.
            if ( AV13cantFuncionariosCargos == 6 )
            {
               AV11html = AV11html+"<Br><STRONG>*</STRONG>" ;
            }
            else
            {
               if ( AV13cantFuncionariosCargos < 6 )
               {
                  AV24aux = AV16FuncionarioALItem.gxTpr_Funnom1+" "+AV16FuncionarioALItem.gxTpr_Funape1;
                  // Spaces become &nbsp; after encoding, so a first name and surname never wrap
                  // onto separate lines inside the node.
                  AV11html = AV11html+"<Br>"+StringUtil.StringReplace( System.Net.WebUtility.HtmlEncode( AV24aux), " ", "&nbsp;")+"" ;
               }
            }
            // Tooltip names are joined by a newline and, unlike the HTML lines, include every
            // staff member, not only the first five.
            if ( StringUtil.StrCmp(AV23tooltip1, "") != 0 )
            {
               AV23tooltip1 = AV23tooltip1+StringUtil.NewLine( );
            }
            AV23tooltip1 = AV23tooltip1+AV16FuncionarioALItem.gxTpr_Funnom1+" "+AV16FuncionarioALItem.gxTpr_Funape1;
            AV36GXV1 = (int)(AV36GXV1+1);
         }
         // The tooltip only matters when the HTML was cut short. With five or fewer staff, every
         // name is already visible, so it stays empty; with 7, it lists all 7 names.
         if ( AV13cantFuncionariosCargos <= 5 )
         {
            AV22tooltip = "";
         }
         else
         {
            AV22tooltip = AV23tooltip1;
         }
      }

      /// <summary>
      /// Connections are closed only by an instance that built its own context (IsMain). Nested and
      /// recursive instances leave them to the caller.
      /// </summary>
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
      /// Creates every row buffer, then the data store provider, whose nested arrays bind those
      /// buffers to cursors 0 to 4 in order. The buffers must exist first, because executePrivate
      /// and the subroutines read the same array objects after each read.
      /// </summary>
      public override void initialize( )
      {
         AV19OrganizationalChartSDTItemHijos = new SdtOrganizationalChartSDT_OrganizationalChartSDTItem(context);
         scmdbuf = "";
         P00AF2_A1321CarId3 = new short[1] ;
         P00AF2_n1321CarId3 = new bool[] {false} ;
         P00AF2_A95CarId = new short[1] ;
         P00AF2_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         P00AF2_A1315DCArId = new short[1] ;
         P00AF2_A1317DCDepId = new short[1] ;
         A1261CoCaFecVig = (DateTime)(DateTime.MinValue);
         AV10CoCaFecVig = DateTime.MinValue;
         AV28CoCaFecVigUltVig = DateTime.MinValue;
         AV18OrganizationalChartSDTItemHijo = new SdtOrganizationalChartSDT_OrganizationalChartSDTItem(context);
         AV17OrganizationalChartSDTItem = new SdtOrganizationalChartSDT_OrganizationalChartSDTItem(context);
         P00AF3_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         P00AF3_A95CarId = new short[1] ;
         P00AF3_A1315DCArId = new short[1] ;
         P00AF3_A1317DCDepId = new short[1] ;
         P00AF4_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         P00AF4_A95CarId = new short[1] ;
         P00AF4_A1315DCArId = new short[1] ;
         P00AF4_A1317DCDepId = new short[1] ;
         P00AF5_A95CarId = new short[1] ;
         P00AF5_A116CarDesc1 = new string[] {""} ;
         P00AF5_n116CarDesc1 = new bool[] {false} ;
         P00AF5_A117CarDesc2 = new string[] {""} ;
         P00AF5_n117CarDesc2 = new bool[] {false} ;
         A116CarDesc1 = "";
         A117CarDesc2 = "";
         AV21SDTOrganigramaFuncCargoItem = new SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem(context);
         AV11html = "";
         AV22tooltip = "";
         P00AF6_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         P00AF6_n151FunFecBaja = new bool[] {false} ;
         P00AF6_A125FunCarId = new short[1] ;
         P00AF6_n125FunCarId = new bool[] {false} ;
         P00AF6_A81FunId = new int[1] ;
         P00AF6_A82FunAL = new short[1] ;
         P00AF6_A85FunNom1 = new string[] {""} ;
         P00AF6_n85FunNom1 = new bool[] {false} ;
         P00AF6_A86FunNom2 = new string[] {""} ;
         P00AF6_n86FunNom2 = new bool[] {false} ;
         P00AF6_A87FunApe1 = new string[] {""} ;
         P00AF6_n87FunApe1 = new bool[] {false} ;
         P00AF6_A88FunApe2 = new string[] {""} ;
         P00AF6_n88FunApe2 = new bool[] {false} ;
         A151FunFecBaja = (DateTime)(DateTime.MinValue);
         A85FunNom1 = "";
         A86FunNom2 = "";
         A87FunApe1 = "";
         A88FunApe2 = "";
         AV16FuncionarioALItem = new SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem(context);
         AV23tooltip1 = "";
         AV24aux = "";
         pr_default = new DataStoreProvider(context, new buscahijos__default(),
            new Object[][] {
                new Object[] {
               P00AF2_A1321CarId3, P00AF2_n1321CarId3, P00AF2_A95CarId, P00AF2_A1261CoCaFecVig, P00AF2_A1315DCArId, P00AF2_A1317DCDepId
               }
               , new Object[] {
               P00AF3_A1261CoCaFecVig, P00AF3_A95CarId, P00AF3_A1315DCArId, P00AF3_A1317DCDepId
               }
               , new Object[] {
               P00AF4_A1261CoCaFecVig, P00AF4_A95CarId, P00AF4_A1315DCArId, P00AF4_A1317DCDepId
               }
               , new Object[] {
               P00AF5_A95CarId, P00AF5_A116CarDesc1, P00AF5_n116CarDesc1, P00AF5_A117CarDesc2, P00AF5_n117CarDesc2
               }
               , new Object[] {
               P00AF6_A151FunFecBaja, P00AF6_n151FunFecBaja, P00AF6_A125FunCarId, P00AF6_n125FunCarId, P00AF6_A81FunId, P00AF6_A82FunAL, P00AF6_A85FunNom1, P00AF6_n85FunNom1, P00AF6_A86FunNom2, P00AF6_n86FunNom2,
               P00AF6_A87FunApe1, P00AF6_n87FunApe1, P00AF6_A88FunApe2, P00AF6_n88FunApe2
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Parent position id, used as the parameter for cursor 0.
      /// </summary>
      private short AV9CarId3 ;
      private short A1321CarId3 ;
      private short A95CarId ;
      private short A1315DCArId ;
      private short A1317DCDepId ;
      private short AV8CarId ;
      private short AV14CarId3Aux ;
      private short A125FunCarId ;
      private short A82FunAL ;
      /// <summary>
      /// Staff counter in S155; it decides which names reach the HTML and whether the tooltip is
      /// kept.
      /// </summary>
      private short AV13cantFuncionariosCargos ;
      private int A81FunId ;
      /// <summary>
      /// 1-based index over the staff list in S155, since Item is called with 1 to Count.
      /// </summary>
      private int AV36GXV1 ;
      private string scmdbuf ;
      private string A116CarDesc1 ;
      private string A117CarDesc2 ;
      private string AV22tooltip ;
      private string A85FunNom1 ;
      private string A86FunNom2 ;
      private string A87FunApe1 ;
      private string A88FunApe2 ;
      private string AV23tooltip1 ;
      private string AV24aux ;
      /// <summary>
      /// Date argument; DateTime.MinValue selects the S111 rule instead of the S121 comparison.
      /// </summary>
      private DateTime AV26pCoCaFecVig ;
      private DateTime A1261CoCaFecVig ;
      private DateTime AV10CoCaFecVig ;
      /// <summary>
      /// First date from cursor 2, or MinValue when it returned no row.
      /// </summary>
      private DateTime AV28CoCaFecVigUltVig ;
      private DateTime A151FunFecBaja ;
      private bool n1321CarId3 ;
      private bool AV27ok ;
      private bool returnInSub ;
      private bool AV15esUltimaVigencia ;
      private bool n116CarDesc1 ;
      private bool n117CarDesc2 ;
      /// <summary>
      /// True when S145 found at least one staff row; it is copied into the node.
      /// </summary>
      private bool AV25tienePersonas ;
      private bool n151FunFecBaja ;
      private bool n125FunCarId ;
      private bool n85FunNom1 ;
      private bool n86FunNom2 ;
      private bool n87FunApe1 ;
      private bool n88FunApe2 ;
      private string AV11html ;
      private GXBaseCollection<SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem> AV12SDTOrganigramaFuncCargo ;
      private SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem AV21SDTOrganigramaFuncCargoItem ;
      private SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem AV16FuncionarioALItem ;
      private SdtOrganizationalChartSDT_OrganizationalChartSDTItem AV20OrganizationalChartSDTItemPadre ;
      /// <summary>
      /// Refers to the caller's parent node during executePrivate; new child nodes are added to it.
      /// </summary>
      private SdtOrganizationalChartSDT_OrganizationalChartSDTItem AV19OrganizationalChartSDTItemHijos ;
      private SdtOrganizationalChartSDT_OrganizationalChartSDTItem AV18OrganizationalChartSDTItemHijo ;
      private SdtOrganizationalChartSDT_OrganizationalChartSDTItem AV17OrganizationalChartSDTItem ;
   }

}
