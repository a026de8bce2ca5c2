using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The result of copying an evaluation's evaluated employees into another (evresultcopia fills it and keeps it in
	/// the session as "SDTEvResultCopia", XML; evresultcopiaresultado shows it): the source evaluation's name, each
	/// evaluated employee with the message of a row not copied, and the copied and not copied counts.
	/// </summary>
	public class SdtSDTEvResultCopia : GxUserType
	{
		public SdtSDTEvResultCopia( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTEvResultCopia( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public string gxTpr_Evnomorigen
		{
			get { return gxTv_SdtSDTEvResultCopia_Evnomorigen ; }
			set { gxTv_SdtSDTEvResultCopia_Evnomorigen = value; }
		}

		public short gxTpr_Copiados
		{
			get { return gxTv_SdtSDTEvResultCopia_Copiados ; }
			set { gxTv_SdtSDTEvResultCopia_Copiados = value; }
		}

		public short gxTpr_Nocopiados
		{
			get { return gxTv_SdtSDTEvResultCopia_Nocopiados ; }
			set { gxTv_SdtSDTEvResultCopia_Nocopiados = value; }
		}

		public GXBaseCollection<SdtSDTEvResultCopia_EvaluadosItem> gxTpr_Evaluados
		{
			get { return gxTv_SdtSDTEvResultCopia_Evaluados ; }
			set { gxTv_SdtSDTEvResultCopia_Evaluados = value; }
		}

		public void initialize( )
		{
			gxTv_SdtSDTEvResultCopia_Evnomorigen = "";
			gxTv_SdtSDTEvResultCopia_Evaluados = new GXBaseCollection<SdtSDTEvResultCopia_EvaluadosItem>( context, "EvaluadosItem", "");
		}

		protected short gxTv_SdtSDTEvResultCopia_Copiados ;
		protected short gxTv_SdtSDTEvResultCopia_Nocopiados ;
		protected string gxTv_SdtSDTEvResultCopia_Evnomorigen ;
		protected GXBaseCollection<SdtSDTEvResultCopia_EvaluadosItem> gxTv_SdtSDTEvResultCopia_Evaluados ;
	}

}
