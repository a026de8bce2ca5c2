/*
 * Builds a display name of at most 35 characters from two given names and two surnames, trimming
 * each part and leaving out an empty second given name or second surname. execute and executeUdp
 * copy the ref arguments into fields, call initialize and then executePrivate, and hand the fields
 * back. executeSubmit runs the same steps on a new instance queued on the thread pool.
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
	public class pconcatnomapew : GXProcedure
	{
		public pconcatnomapew( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Uses the caller's context, so IsMain is false and cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pconcatnomapew( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_FunNom1 ,
							 ref string aP1_FunNom2 ,
							 ref string aP2_FunApe1 ,
							 ref string aP3_FunApe2 ,
							 ref string aP4_FunNomApe )
		{
			this.AV9FunNom1 = aP0_FunNom1;
			this.AV10FunNom2 = aP1_FunNom2;
			this.AV8FunApe1 = aP2_FunApe1;
			this.AV11FunApe2 = aP3_FunApe2;
			this.AV12FunNomApe = aP4_FunNomApe;
			initialize();
			executePrivate();
			aP0_FunNom1=this.AV9FunNom1;
			aP1_FunNom2=this.AV10FunNom2;
			aP2_FunApe1=this.AV8FunApe1;
			aP3_FunApe2=this.AV11FunApe2;
			aP4_FunNomApe=this.AV12FunNomApe;
		}

		public string executeUdp( ref string aP0_FunNom1 ,
								  ref string aP1_FunNom2 ,
								  ref string aP2_FunApe1 ,
								  ref string aP3_FunApe2 )
		{
			// The fifth argument is the class field aP4_FunNomApe, not a caller value; the result
			// is read back from AV12FunNomApe.
			execute(ref aP0_FunNom1, ref aP1_FunNom2, ref aP2_FunApe1, ref aP3_FunApe2, ref aP4_FunNomApe);
			return AV12FunNomApe ;
		}

		public void executeSubmit( ref string aP0_FunNom1 ,
								   ref string aP1_FunNom2 ,
								   ref string aP2_FunApe1 ,
								   ref string aP3_FunApe2 ,
								   ref string aP4_FunNomApe )
		{
			pconcatnomapew objpconcatnomapew;
			objpconcatnomapew = new pconcatnomapew();
			objpconcatnomapew.AV9FunNom1 = aP0_FunNom1;
			objpconcatnomapew.AV10FunNom2 = aP1_FunNom2;
			objpconcatnomapew.AV8FunApe1 = aP2_FunApe1;
			objpconcatnomapew.AV11FunApe2 = aP3_FunApe2;
			objpconcatnomapew.AV12FunNomApe = aP4_FunNomApe;
			objpconcatnomapew.context.SetSubmitInitialConfig(context);
			objpconcatnomapew.initialize();
			// The queued run works on objpconcatnomapew, while the lines after it copy back this
			// instance's own fields.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpconcatnomapew));
			aP0_FunNom1=this.AV9FunNom1;
			aP1_FunNom2=this.AV10FunNom2;
			aP2_FunApe1=this.AV8FunApe1;
			aP3_FunApe2=this.AV11FunApe2;
			aP4_FunNomApe=this.AV12FunNomApe;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pconcatnomapew)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure and rethrows it on the pool thread.
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9FunNom1 = StringUtil.Trim( AV9FunNom1);
			AV10FunNom2 = StringUtil.Trim( AV10FunNom2);
			AV8FunApe1 = StringUtil.Trim( AV8FunApe1);
			AV11FunApe2 = StringUtil.Trim( AV11FunApe2);
			AV13auxiliar = AV9FunNom1;
			if ( StringUtil.StrCmp(AV10FunNom2, "") != 0 )
			{
				AV13auxiliar = AV13auxiliar + " " + AV10FunNom2;
			}
			// The first surname is added after a space even when it is empty.
			AV13auxiliar = AV13auxiliar + " " + AV8FunApe1;
			if ( StringUtil.StrCmp(AV11FunApe2, "") != 0 )
			{
				AV13auxiliar = AV13auxiliar + " " + AV11FunApe2;
			}
			// For "Maria", "Guadalupe", "Fernandez", "Castellanos" the full name has 37
			// characters, so the second given name becomes "G." and the result is "Maria G.
			// Fernandez Castellanos" (30).
			if ( StringUtil.Len( AV13auxiliar) > 35 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FunNom2)) )
			{
				AV13auxiliar = AV9FunNom1 + " " + StringUtil.Substring( AV10FunNom2, 1, 1) + ". " + AV8FunApe1;
				if ( StringUtil.StrCmp(AV11FunApe2, "") != 0 )
				{
					AV13auxiliar = AV13auxiliar + " " + AV11FunApe2;
				}
			}
			// Applies in every case and cuts anything past 35 characters; the start index is
			// 1-based.
			AV12FunNomApe = StringUtil.Substring( AV13auxiliar, 1, 35);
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
			// Clears the context error code before each run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Hold the trimmed inputs and the result between copy-in and copy-out.
		/// </summary>
		private String AV9FunNom1 ;
		private String AV10FunNom2 ;
		private String AV8FunApe1 ;
		private String AV11FunApe2 ;
		private String AV12FunNomApe ;
		private String AV13auxiliar ;
		private String aP0_FunNom1 ;
		private String aP1_FunNom2 ;
		private String aP2_FunApe1 ;
		private String aP3_FunApe2 ;
		private String aP4_FunNomApe ;
	}

}
