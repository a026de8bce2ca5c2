/*
 * Looks up the FunApeNom value of one Funciona row by FunId and returns it trimmed. It returns an
 * empty string when the id is 0 or when no row matches. lgeevresulc calls it with its own context
 * to put evaluator and evaluated names into its audit text.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pgetfunapenom : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context, and IsMain set to true makes cleanup close the
		/// connections.
		/// </summary>
		public pgetfunapenom( )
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
		/// Nested use: shares the caller's context, and cleanup leaves its connections open.
		/// </summary>
		public pgetfunapenom( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The result starts as an empty string, so an id of 0 or a missing row returns exactly
		/// that.
		/// </summary>
		public void execute( int aP0_FunId ,
                          out String aP1_FunApeNom )
		{
         this.A81FunId = aP0_FunId;
         this.AV8FunApeNom = "" ;
         initialize();
         executePrivate();
         aP1_FunApeNom=this.AV8FunApeNom;
		}

		public String executeUdp( int aP0_FunId )
		{
			execute(aP0_FunId, out aP1_FunApeNom);
			return AV8FunApeNom ;
		}

		public void executeSubmit( int aP0_FunId ,
                                 out String aP1_FunApeNom )
		{
			pgetfunapenom objpgetfunapenom;
			objpgetfunapenom = new pgetfunapenom();
			objpgetfunapenom.A81FunId = aP0_FunId;
			objpgetfunapenom.AV8FunApeNom = "" ;
			objpgetfunapenom.context.SetSubmitInitialConfig(context);
			objpgetfunapenom.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetfunapenom);
			aP1_FunApeNom=this.AV8FunApeNom;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgetfunapenom)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
         AV8FunApeNom = "" ;
         // An id of 0 skips the query entirely.
         if ( ! (0==A81FunId) )
         {
            /* Using cursor P006Y2 */
            pr_default.execute(0, new Object[] {A81FunId});
            // At most the first row is read; status 101 means no row matched.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The value is read with length 35 in getResults and trimmed before it is returned.
               A84FunApeNom = P006Y2_A84FunApeNom[0];
               AV8FunApeNom = StringUtil.Trim( A84FunApeNom);
               if (true) break;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
            }
            pr_default.close(0);
         }
         cleanup();
      }

      /// <summary>
      /// There is no commit because this procedure only reads; connections close only for a
      /// standalone instance.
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV8FunApeNom = "" ;
         scmdbuf = "";
         P006Y2_A81FunId = new int[1] ;
         P006Y2_A84FunApeNom = new String[] {""} ;
         A84FunApeNom = "";
         pr_default = new DataStoreProvider(context, new pgetfunapenom__default(),
            new Object[][] {
                new Object[] {
               P006Y2_A81FunId, P006Y2_A84FunApeNom
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A81FunId ;
      private String AV8FunApeNom ;
      private String scmdbuf ;
      private String A84FunApeNom ;
      private IDataStoreProvider pr_default ;
      private int[] P006Y2_A81FunId ;
      private String[] P006Y2_A84FunApeNom ;
      private String aP1_FunApeNom ;
      private IGxDataStore dsTELLAVIO_MASTER;
      private IGxDataStore dsMaster;
      private IGxDataStore dsDefault;
   }

   public class pgetfunapenom__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP006Y2;
            prmP006Y2 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            // Built once into the static array; the SELECT filters on FunId and reads WITH
            // (NOLOCK).
            def= new CursorDef[] {
                new CursorDef("P006Y2", "SELECT [FunId], [FunApeNom] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Y2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Column 2, FunApeNom, is read as a string of length 35 into the second buffer.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 35);
                  return;
         }
      }

   }

}
