using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The external object over the company routines of RutinasNET (A_VariosEmpresa):
	/// cargaempresasentablae rebuilds table E of TELLAVIO_MASTER and returns 0, or 1 with its message.
	/// </summary>
	public class SdtA_VariosEmpresa : GxUserType
	{
		public SdtA_VariosEmpresa( )
		{
			/* Constructor for serialization */
		}

		public SdtA_VariosEmpresa( IGxContext context ) : base(context)
		{
		}

		public void cargaempresasentablae( string gxTp_usuarioBD ,
		                                   string gxTp_claveBD ,
		                                   string gxTp_servidor ,
		                                   out int gxTp_ret ,
		                                   out string gxTp_retMsg )
		{
			externalReference = new RutinasNET.A_VariosEmpresa();
			externalReference.CargaEmpresasEnTablaE(gxTp_usuarioBD, gxTp_claveBD, gxTp_servidor, out gxTp_ret, out gxTp_retMsg);
		}

		protected RutinasNET.A_VariosEmpresa externalReference ;
	}

}
