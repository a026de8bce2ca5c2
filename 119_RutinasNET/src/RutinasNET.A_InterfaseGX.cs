using System;
using GeneXus.Programs;
using System.Data.SqlClient;
using System.Data.Common;

namespace RutinasNET
{
    /// <summary>
    /// Uso: Esta clase cuenta con diferentes rutinas que interactuan con Objetos de Genexus
    /// 
    /// Llamadas a Objetos de GeneXus - Version .Net
    /// </summary>  
    public class A_InterfaseGX
    {

        public static void Call_Petique2(ref string InfEtPlantilla, ref String InfEtFormulario, ref String[] CamPlClave, ref String[] CamPlValor, ref String[] CamPlIzqDer)
        {
            // A new instance is created for each call, and the ref arrays can be replaced by the
            // called object.
            petique2 ob = new petique2();
            ob.execute(ref InfEtPlantilla, ref InfEtFormulario, ref CamPlClave, ref CamPlValor, ref CamPlIzqDer);
        }

            public static  void Call_Pparlb(string ParTabla, string ParParametro, out string rutaE, out string ext, out short ret)
        {
            pparlb obj = new pparlb();
            obj.execute(ParTabla, ParParametro, out rutaE, out ext, out ret);
        }


    }

}
