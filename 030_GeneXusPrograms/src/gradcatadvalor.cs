/*
 * Runs one save of an attribute value as a GeneXus procedure. execute copies its seven arguments
 * into the AV fields, and initialize binds pr_default to the cursors of gradcatadvalor__default.
 * executePrivate then either reads and deletes the matching rows, or tries the update and falls
 * back to an insert. The A fields hold the row being read or written, and the n flags say which
 * value columns reach the database as NULL. initialize has to run before executePrivate, since
 * pr_default and the read buffers only exist after it, and executePrivate ends by calling cleanup
 * itself.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Saves the value of one additional attribute of a position's description (position,
   /// validity date, area, department): an empty value deletes the attribute's row of DCAtrVal
   /// (P00904, P00905); else the row takes the value (P00902) or, when there is none, is added
   /// (P00903). The text is kept as given; a number ("NU") is also kept as a number and a date
   /// ("FE") as a date, which is how dcatrvalores reads them back.
   /// </summary>
   public class gradcatadvalor : GXProcedure
   {
      /// <summary>
      /// Stand-alone use: builds its own context and data stores, so IsMain is true and cleanup
      /// closes the connections opened here.
      /// </summary>
      public gradcatadvalor( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Called from another program: shares that caller's context and connections, which cleanup
      /// leaves open because IsMain is false.
      /// </summary>
      public gradcatadvalor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_CarId ,
                           DateTime aP1_CoCaFecVig ,
                           short aP2_DCArId ,
                           short aP3_DCDepId ,
                           short aP4_FunAId ,
                           string aP5_FunATipo ,
                           string aP6_DCAValor )
      {
         this.AV15CarId = aP0_CarId;
         this.AV16CoCaFecVig = aP1_CoCaFecVig;
         this.AV20DCArId = aP2_DCArId;
         this.AV21DCDepId = aP3_DCDepId;
         this.AV14FunAId = aP4_FunAId;
         this.AV17FunATipo = aP5_FunATipo;
         this.AV18DCAValor = aP6_DCAValor;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // RTrim makes a value of only blanks count as empty, so "   " deletes just as "" does.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18DCAValor)) )
         {
            // The ten values reach gradcatadvalor__default.getDynamicStatement by position and are
            // cast in this order. When AV14FunAId is 0 the FunAId filter is left out of the query,
            // so every attribute row of the description is selected and deleted.
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV14FunAId ,
                                                 A1136FunAId ,
                                                 AV15CarId ,
                                                 AV16CoCaFecVig ,
                                                 AV20DCArId ,
                                                 AV21DCDepId ,
                                                 A95CarId ,
                                                 A1261CoCaFecVig ,
                                                 A1315DCArId ,
                                                 A1317DCDepId } });
            /* Using cursor P00904 */
            pr_default.execute(2, new Object[] {AV15CarId, AV16CoCaFecVig, AV20DCArId, AV21DCDepId, AV14FunAId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               // Copies the fetched key into the A fields so the delete below targets exactly the
               // row just read.
               A1136FunAId = P00904_A1136FunAId[0];
               A1317DCDepId = P00904_A1317DCDepId[0];
               A1315DCArId = P00904_A1315DCArId[0];
               A1261CoCaFecVig = P00904_A1261CoCaFecVig[0];
               A95CarId = P00904_A95CarId[0];
               /* Using cursor P00905 */
               pr_default.execute(3, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1136FunAId});
               pr_default.close(3);
               // Marks DCAtrVal as changed after each delete so cached reads of the table are not
               // reused.
               dsDefault.SmartCacheProvider.SetUpdated("DCAtrVal");
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         else
         {
            // Starts from text only: the date and number columns default to NULL and are filled
            // only for the matching type, so any type other than "FE" or "NU" leaves both NULL.
            A1371DCAValor = AV18DCAValor;
            n1371DCAValor = false;
            A1372DCAValF = DateTime.MinValue;
            n1372DCAValF = true;
            A1373DCAValN = 0;
            n1373DCAValN = true;
            if ( StringUtil.StrCmp(AV17FunATipo, "FE") == 0 )
            {
               // The text is parsed with the context's local date rules, and the n flag is cleared
               // so the date is written instead of NULL.
               A1372DCAValF = context.localUtil.CToD( AV18DCAValor, 2);
               n1372DCAValF = false;
            }
            else if ( StringUtil.StrCmp(AV17FunATipo, "NU") == 0 )
            {
               // A decimal comma becomes a point before parsing, so "12,5" is read as 12.5. The n
               // flag is cleared so the number is written instead of NULL.
               A1373DCAValN = NumberUtil.Val( StringUtil.StringReplace( AV18DCAValor, ",", "."), ".");
               n1373DCAValN = false;
            }
            /* Optimized UPDATE. */
            /* Using cursor P00902 */
            pr_default.execute(0, new Object[] {n1372DCAValF, A1372DCAValF, n1373DCAValN, A1373DCAValN, n1371DCAValor, A1371DCAValor, AV15CarId, AV16CoCaFecVig, AV20DCArId, AV21DCDepId, AV14FunAId});
            // The update just run matches on all five keys, and the status read below is that of
            // this update: 101 when no row matched, which leads to the insert.
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("DCAtrVal");
            /* End optimized UPDATE. */
            if ( pr_default.getStatus(0) == 101 )
            {
               /* When none: the attribute has no row yet. */
               A95CarId = AV15CarId;
               // The key comes from the arguments, not from a read row, because no row exists yet.
               A1261CoCaFecVig = AV16CoCaFecVig;
               A1315DCArId = AV20DCArId;
               A1317DCDepId = AV21DCDepId;
               A1136FunAId = AV14FunAId;
               /*
                  INSERT RECORD ON TABLE DCAtrVal

               */
               /* Using cursor P00903 */
               pr_default.execute(1, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1136FunAId, n1371DCAValor, A1371DCAValor, n1372DCAValF, A1372DCAValF, n1373DCAValN, A1373DCAValN});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("DCAtrVal");
               // Status 1 means the insert was refused. Gx_err on the shared context then reports
               // 1 with the GXM_noupdate message, and 0 otherwise.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
            }
         }
         // Reached on both the delete path and the save path.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the instance that opened the connections closes them.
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
         A1261CoCaFecVig = DateTime.MinValue;
         A1371DCAValor = "";
         A1372DCAValF = DateTime.MinValue;
         Gx_emsg = "";
         // One-element buffers: the cursor writes each fetched row's columns into element 0,
         // overwriting it on every readNext.
         P00904_A1136FunAId = new short[1] ;
         P00904_A1317DCDepId = new short[1] ;
         P00904_A1315DCArId = new short[1] ;
         P00904_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         P00904_A95CarId = new short[1] ;
         P00904_A1371DCAValor = new string[] {""} ;
         P00904_n1371DCAValor = new bool[] {false} ;
         // The inner arrays follow the cursor numbers 0 to 3 (update, insert, select, delete).
         // Only cursor 2 returns columns, so only it gets buffers, in the column order that
         // getResults fills.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.gradcatadvalor__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00904_A1136FunAId, P00904_A1317DCDepId, P00904_A1315DCArId, P00904_A1261CoCaFecVig, P00904_A95CarId, P00904_A1371DCAValor, P00904_n1371DCAValor
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The AV fields keep the arguments as passed, while the A fields of the same names hold the
      /// key of the row being read or written.
      /// </summary>
      private short AV15CarId ;
      private short AV20DCArId ;
      private short AV21DCDepId ;
      private short AV14FunAId ;
      private short A95CarId ;
      private short A1315DCArId ;
      private short A1317DCDepId ;
      private short A1136FunAId ;
      private decimal A1373DCAValN ;
      private string AV17FunATipo ;
      private string AV18DCAValor ;
      private string A1371DCAValor ;
      private string Gx_emsg ;
      private DateTime AV16CoCaFecVig ;
      private DateTime A1261CoCaFecVig ;
      private DateTime A1372DCAValF ;
      /// <summary>
      /// True sends NULL to the matching column instead of the value held in the A field.
      /// </summary>
      private bool n1371DCAValor ;
      private bool n1372DCAValF ;
      private bool n1373DCAValN ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00904_A1136FunAId ;
      private short[] P00904_A1317DCDepId ;
      private short[] P00904_A1315DCArId ;
      private DateTime[] P00904_A1261CoCaFecVig ;
      private short[] P00904_A95CarId ;
      private string[] P00904_A1371DCAValor ;
      private bool[] P00904_n1371DCAValor ;
   }

}
