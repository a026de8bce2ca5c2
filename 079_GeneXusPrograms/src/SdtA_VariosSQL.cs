using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The external object over the SQL routines of RutinasNET (A_VariosSQL): execsql runs one
	/// statement on the server's master database and returns 0, or a nonzero code with its message.
	/// </summary>
	public class SdtA_VariosSQL : GxUserType
	{
		public SdtA_VariosSQL( )
		{
			/* Constructor for serialization */
		}

		public SdtA_VariosSQL( IGxContext context ) : base(context)
		{
		}

		public void execsql( string gxTp_usuarioBD ,
		                     string gxTp_claveBD ,
		                     string gxTp_servidor ,
		                     string gxTp_sql ,
		                     out int gxTp_ret ,
		                     out string gxTp_retMsg )
		{
			externalReference = new RutinasNET.A_VariosSQL();
			externalReference.ExecSQL(gxTp_usuarioBD, gxTp_claveBD, gxTp_servidor, gxTp_sql, out gxTp_ret, out gxTp_retMsg);
		}

		public void killprocessbd( string gxTp_usuarioBD ,
		                           string gxTp_claveBD ,
		                           string gxTp_servidor ,
		                           string gxTp_baseDatos ,
		                           out int gxTp_ret ,
		                           out string gxTp_retMsg )
		{
			externalReference = new RutinasNET.A_VariosSQL();
			externalReference.KillProcessBD(gxTp_usuarioBD, gxTp_claveBD, gxTp_servidor, gxTp_baseDatos, out gxTp_ret, out gxTp_retMsg);
		}

		protected RutinasNET.A_VariosSQL externalReference ;
	}

}
