/*
 * Looks up one row of the Funciona table by FunId and returns its FunApeNom with surrounding
 * blanks trimmed, or an empty string when the id is 0 or no row matches. execute copies the id
 * into a field, initialize builds the data-store provider over the cursor that
 * pgetfunapenom__default defines, and executePrivate runs that cursor. The helper's getResults
 * fills one-element buffer arrays, and the loop reads the name back from them. executeUdp wraps
 * execute so the name can be used as a return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pgetfunapenom : GXProcedure
	{
		public pgetfunapenom( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pgetfunapenom( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
							 out string aP1_FunApeNom )
		{
			this.A81FunId = (int)(aP0_FunId) ;
			this.AV8FunApeNom = "" ;
			initialize();
			executePrivate();
			aP1_FunApeNom=this.AV8FunApeNom;
		}

		public string executeUdp( int aP0_FunId )
		{
			// The out argument goes into the aP1_FunApeNom field, and the result is read from
			// AV8FunApeNom, which execute sets before returning.
			execute(aP0_FunId, out aP1_FunApeNom);
			return AV8FunApeNom ;
		}

		public void executeSubmit( int aP0_FunId ,
								   out string aP1_FunApeNom )
		{
			pgetfunapenom objpgetfunapenom;
			objpgetfunapenom = new pgetfunapenom();
			objpgetfunapenom.A81FunId = (int)(aP0_FunId) ;
			objpgetfunapenom.AV8FunApeNom = "" ;
			objpgetfunapenom.context.SetSubmitInitialConfig(context);
			objpgetfunapenom.initialize();
			Submit( executePrivateCatch,objpgetfunapenom);
			aP1_FunApeNom=this.AV8FunApeNom;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetfunapenom)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV8FunApeNom = "" ;
			// An id of 0 skips the query entirely, so the result stays as the empty string
			// assigned just above.
			if ( ! ( 0 == A81FunId ) )
			{
				/* Using cursor P006Y2 */
				pr_default.execute(0, new Object[] {A81FunId});
				// Status 101 marks the end of the cursor. The break means the body runs at most
				// once, so only the first matching row is used.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A84FunApeNom = P006Y2_A84FunApeNom[0] ;
					// Trimming removes the blanks that pad the name to its column length, so a
					// stored "Perez   " comes back as "Perez".
					AV8FunApeNom = StringUtil.Trim( A84FunApeNom) ;
					break;
				}
				pr_default.close(0);
			}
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
			AV8FunApeNom = "" ;
			scmdbuf = "" ;
			// These arrays must exist before the provider is built, because it receives them as
			// cursor 0's result buffers in the order getResults indexes them: buf[0] is the id and
			// buf[1] is the name.
			P006Y2_A81FunId = new int[1] ;
			P006Y2_A84FunApeNom = new string[] {""} ;
			A84FunApeNom = "" ;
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
		private string AV8FunApeNom ;
		private string scmdbuf ;
		private string A84FunApeNom ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P006Y2_A81FunId ;
		private string[] P006Y2_A84FunApeNom ;
		private string aP1_FunApeNom ;
	}

	/// <summary>
	/// Supplies the SQL text, its parameter and the row-to-buffer mapping for pgetfunapenom's only
	/// cursor.
	/// </summary>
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
			// def is static, so the cursor definition is built on first use and then shared by
			// every instance.
			if ( def == null )
			 {
				Object[] prmP006Y2;
				 prmP006Y2 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P006Y2", "SELECT [FunId], [FunApeNom] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Y2,1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}

		/// <summary>
		/// Copies the current row into the provider's buffers, reading the name as column 2 with a
		/// length of 35.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 35);
						return;
			}
		}

	}

}
