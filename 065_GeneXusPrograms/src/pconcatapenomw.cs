/*
 * Builds a display name of at most 35 characters in the form 'Ape1 Ape2, Nom1 Nom2' from two
 * surnames and two given names, leaving out an empty second part together with its space. If the
 * full form is longer than 35 characters and a second given name exists, that name is cut to its
 * initial and a period. The result is then truncated to 35 characters. All five arguments are ref,
 * so the caller also gets the four inputs back trimmed.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pconcatapenomw : GXProcedure {
		public pconcatapenomw( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pconcatapenomw( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_FunNom1 ,
                          ref string aP1_FunNom2 ,
                          ref string aP2_FunApe1 ,
                          ref string aP3_FunApe2 ,
                          ref string aP4_FunApeNom )
		{
			this.AV9FunNom1 = aP0_FunNom1;
			this.AV10FunNom2 = aP1_FunNom2;
			this.AV8FunApe1 = aP2_FunApe1;
			this.AV11FunApe2 = aP3_FunApe2;
			this.AV12FunApeNom = aP4_FunApeNom;
			initialize();
			executePrivate();
			aP0_FunNom1=this.AV9FunNom1;
			aP1_FunNom2=this.AV10FunNom2;
			aP2_FunApe1=this.AV8FunApe1;
			aP3_FunApe2=this.AV11FunApe2;
			aP4_FunApeNom=this.AV12FunApeNom;
		}

		public string executeUdp( ref string aP0_FunNom1 ,
                                ref string aP1_FunNom2 ,
                                ref string aP2_FunApe1 ,
                                ref string aP3_FunApe2 )
		{
			execute(ref aP0_FunNom1, ref aP1_FunNom2, ref aP2_FunApe1, ref aP3_FunApe2, ref aP4_FunApeNom);
			return AV12FunApeNom ;
		}

		public void executeSubmit( ref string aP0_FunNom1 ,
                                 ref string aP1_FunNom2 ,
                                 ref string aP2_FunApe1 ,
                                 ref string aP3_FunApe2 ,
                                 ref string aP4_FunApeNom )
		{
			pconcatapenomw objpconcatapenomw;
			objpconcatapenomw = new pconcatapenomw();
			objpconcatapenomw.AV9FunNom1 = aP0_FunNom1;
			objpconcatapenomw.AV10FunNom2 = aP1_FunNom2;
			objpconcatapenomw.AV8FunApe1 = aP2_FunApe1;
			objpconcatapenomw.AV11FunApe2 = aP3_FunApe2;
			objpconcatapenomw.AV12FunApeNom = aP4_FunApeNom;
			objpconcatapenomw.context.SetSubmitInitialConfig(context);
			objpconcatapenomw.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpconcatapenomw);
			/* Skip Cursors, or if their execution is not necessary. */
			aP0_FunNom1=this.AV9FunNom1;
			aP1_FunNom2=this.AV10FunNom2;
			aP2_FunApe1=this.AV8FunApe1;
			aP3_FunApe2=this.AV11FunApe2;
			aP4_FunApeNom=this.AV12FunApeNom;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pconcatapenomw)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The all-empty check runs before trimming, so inputs made only of spaces get past it.
			// With all four blank after trimming, the result is ', '.
			if ( ( StringUtil.StrCmp(AV8FunApe1, "") == 0 ) && ( StringUtil.StrCmp(AV11FunApe2, "") == 0 ) && ( StringUtil.StrCmp(AV9FunNom1, "") == 0 ) && ( StringUtil.StrCmp(AV10FunNom2, "") == 0 ) )
			{
				AV12FunApeNom = "";
				cleanup();
				if (true) return;
			}
			AV9FunNom1 = StringUtil.Trim( AV9FunNom1);
			AV10FunNom2 = StringUtil.Trim( AV10FunNom2);
			AV8FunApe1 = StringUtil.Trim( AV8FunApe1);
			AV11FunApe2 = StringUtil.Trim( AV11FunApe2);
			AV13auxiliar = AV8FunApe1;
			if ( StringUtil.StrCmp(AV11FunApe2, "") != 0 )
			{
				AV13auxiliar = AV13auxiliar + " " + AV11FunApe2;
			}
			// The comma is added even when Nom1 is empty, so a surname 'X' alone gives 'X, '.
			AV13auxiliar = AV13auxiliar + ", " + AV9FunNom1;
			if ( StringUtil.StrCmp(AV10FunNom2, "") != 0 )
			{
				AV13auxiliar = AV13auxiliar + " " + AV10FunNom2;
			}
			// Example: lengths 12, 10, 8 and 9 give 12+1+10+2+8+1+9 = 43 characters. Abbreviating
			// Nom2 gives 12+1+10+2+8+1+2 = 36, which the final Substring cuts to 35.
			if ( StringUtil.Len( AV13auxiliar) > 35 )
			{
				// Without a second given name there is nothing to abbreviate, so an over-long
				// value goes straight to truncation.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10FunNom2)) ) )
				{
					AV13auxiliar = AV8FunApe1;
					if ( StringUtil.StrCmp(AV11FunApe2, "") != 0 )
					{
						AV13auxiliar = AV13auxiliar + " " + AV11FunApe2;
					}
					AV13auxiliar = AV13auxiliar + ", " + AV9FunNom1 + " " + StringUtil.Substring( AV10FunNom2, 1, 1) + ".";
				}
			}
			// Substring takes at most 35 characters from position 1, so even the abbreviated form
			// can lose its last characters.
			AV12FunApeNom = StringUtil.Substring( AV13auxiliar, 1, 35);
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
			AV13auxiliar = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV9FunNom1 ;
		private string AV10FunNom2 ;
		private string AV8FunApe1 ;
		private string AV11FunApe2 ;
		private string AV12FunApeNom ;
		private string AV13auxiliar ;
		private string aP0_FunNom1 ;
		private string aP1_FunNom2 ;
		private string aP2_FunApe1 ;
		private string aP3_FunApe2 ;
		private string aP4_FunApeNom ;
	}

}
