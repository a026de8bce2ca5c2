using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
/// <summary>
/// Fills a label (A_InterfaseGX.Call_Petique2): the form is the template with each key of CamPlClave replaced by its
/// value of CamPlValor, set in the key's width, to the left ("I") or to the right ("D") as CamPlIzqDer says.
/// Written from that call (it is in no part).
/// </summary>
public class petique2 : GXProcedure
{
   public petique2( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Humano");
	}

	public petique2( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( ref String aP0_InfEtPlantilla ,
                        ref String aP1_InfEtFormulario ,
                        ref String[] aP2_CamPlClave ,
                        ref String[] aP3_CamPlValor ,
                        ref String[] aP4_CamPlIzqDer )
	{
		this.AV8InfEtPlantilla = aP0_InfEtPlantilla;
		this.AV9InfEtFormulario = aP1_InfEtFormulario;
		this.AV10CamPlClave = aP2_CamPlClave;
		this.AV11CamPlValor = aP3_CamPlValor;
		this.AV12CamPlIzqDer = aP4_CamPlIzqDer;
		initialize();
		executePrivate();
		aP1_InfEtFormulario=this.AV9InfEtFormulario;
	}

	void executePrivate( )
	{
		AV9InfEtFormulario = AV8InfEtPlantilla ;
		AV13i = 0 ;
		while ( AV13i < AV10CamPlClave.Length )
		{
			AV14Clave = AV10CamPlClave[AV13i] ;
			AV15Valor = StringUtil.Trim( AV11CamPlValor[AV13i]) ;
			if ( StringUtil.Len( AV15Valor) > StringUtil.Len( AV14Clave) )
			{
				AV15Valor = StringUtil.Substring( AV15Valor, 1, StringUtil.Len( AV14Clave)) ;
			}
			if ( StringUtil.StrCmp(AV12CamPlIzqDer[AV13i], "D") == 0 )
			{
				AV15Valor = AV15Valor.PadLeft( StringUtil.Len( AV14Clave)) ;
			}
			else
			{
				AV15Valor = AV15Valor.PadRight( StringUtil.Len( AV14Clave)) ;
			}
			AV9InfEtFormulario = StringUtil.StringReplace( AV9InfEtFormulario, AV14Clave, AV15Valor) ;
			AV13i = (int)(AV13i+1) ;
		}
		cleanup();
	}

	public override void cleanup( )
	{
		ExitApp();
	}

	public override void initialize( )
	{
		AV14Clave = "" ;
		AV15Valor = "" ;
		context.Gx_err = 0 ;
	}

	private int AV13i ;
	private String AV8InfEtPlantilla ;
	private String AV9InfEtFormulario ;
	private String AV14Clave ;
	private String AV15Valor ;
	private String[] AV10CamPlClave ;
	private String[] AV11CamPlValor ;
	private String[] AV12CamPlIzqDer ;
}

}
