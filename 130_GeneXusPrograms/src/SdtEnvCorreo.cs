using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A mail batch (EnvCorreo) as a business component: its key, date and subject, with the lines
	/// (EnvCorreo1, one message per recipient), the copies of the values as read (_Z) and the mode.
	/// Its work is done by envcorreo_bc.
	/// </summary>
	public class SdtEnvCorreo : GxSilentTrnSdt
	{
		public SdtEnvCorreo( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtEnvCorreo( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		protected override IGxSilentTrn CreateTransaction( )
		{
			envcorreo_bc trn = new envcorreo_bc(context);
			trn.initialize();
			return trn;
		}

		public void Load( int AV1301ECoId )
		{
			getTransaction().LoadKey(new Object[] {(int)AV1301ECoId});
		}

		/// <summary>Takes the values that were given to the other SDT.</summary>
		public void UpdateDirties( SdtEnvCorreo sdt )
		{
			if ( sdt.IsDirty("Ecoid") )
			{
				gxTpr_Ecoid = sdt.gxTpr_Ecoid;
			}
			if ( sdt.IsDirty("Ecofec") )
			{
				gxTpr_Ecofec = sdt.gxTpr_Ecofec;
			}
			if ( sdt.IsDirty("Ecoasunto") )
			{
				gxTpr_Ecoasunto = sdt.gxTpr_Ecoasunto;
			}
			if ( sdt.IsDirty("Envcorreo1") )
			{
				gxTv_SdtEnvCorreo_Envcorreo1 = sdt.gxTpr_Envcorreo1;
			}
		}

		public string gxTpr_Mode
		{
			get { return gxTv_SdtEnvCorreo_Mode ; }
			set { gxTv_SdtEnvCorreo_Mode = value; }
		}

		public int gxTpr_Ecoid
		{
			get { return gxTv_SdtEnvCorreo_Ecoid ; }
			set {
				SetDirty("Ecoid");
				gxTv_SdtEnvCorreo_Ecoid = value;
			}
		}

		public DateTime gxTpr_Ecofec
		{
			get { return gxTv_SdtEnvCorreo_Ecofec ; }
			set {
				SetDirty("Ecofec");
				gxTv_SdtEnvCorreo_Ecofec = value;
			}
		}

		public string gxTpr_Ecoasunto
		{
			get { return gxTv_SdtEnvCorreo_Ecoasunto ; }
			set {
				SetDirty("Ecoasunto");
				gxTv_SdtEnvCorreo_Ecoasunto = value;
			}
		}

		/// <summary>The lines; asked for, they count as given (the lines are changed in place).</summary>
		public GXBaseCollection<SdtEnvCorreo_EnvCorreo1> gxTpr_Envcorreo1
		{
			get {
				SetDirty("Envcorreo1");
				return gxTv_SdtEnvCorreo_Envcorreo1 ;
			}
		}

		public int gxTpr_Ecoid_Z
		{
			get { return gxTv_SdtEnvCorreo_Ecoid_Z ; }
			set { gxTv_SdtEnvCorreo_Ecoid_Z = value; }
		}

		public DateTime gxTpr_Ecofec_Z
		{
			get { return gxTv_SdtEnvCorreo_Ecofec_Z ; }
			set { gxTv_SdtEnvCorreo_Ecofec_Z = value; }
		}

		public string gxTpr_Ecoasunto_Z
		{
			get { return gxTv_SdtEnvCorreo_Ecoasunto_Z ; }
			set { gxTv_SdtEnvCorreo_Ecoasunto_Z = value; }
		}

		public void initialize( )
		{
			gxTv_SdtEnvCorreo_Mode = "";
			gxTv_SdtEnvCorreo_Ecofec = DateTime.MinValue;
			gxTv_SdtEnvCorreo_Ecoasunto = "";
			gxTv_SdtEnvCorreo_Envcorreo1 = new GXBaseCollection<SdtEnvCorreo_EnvCorreo1>( context, "EnvCorreo.EnvCorreo1", "HumanoV2");
			gxTv_SdtEnvCorreo_Ecofec_Z = DateTime.MinValue;
			gxTv_SdtEnvCorreo_Ecoasunto_Z = "";
		}

		protected string gxTv_SdtEnvCorreo_Mode ;
		protected int gxTv_SdtEnvCorreo_Ecoid ;
		protected DateTime gxTv_SdtEnvCorreo_Ecofec ;
		protected string gxTv_SdtEnvCorreo_Ecoasunto ;
		protected GXBaseCollection<SdtEnvCorreo_EnvCorreo1> gxTv_SdtEnvCorreo_Envcorreo1 ;
		protected int gxTv_SdtEnvCorreo_Ecoid_Z ;
		protected DateTime gxTv_SdtEnvCorreo_Ecofec_Z ;
		protected string gxTv_SdtEnvCorreo_Ecoasunto_Z ;
	}
}
