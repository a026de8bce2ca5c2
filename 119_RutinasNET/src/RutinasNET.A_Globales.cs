/*
 * Keeps settings shared across the whole process in public static string fields, so any caller
 * reads and writes them without creating an object. Nothing here validates, converts or locks a
 * value; each field holds whatever string was last assigned.
 */
namespace RutinasNET
{
    /// <summary>
    /// Every member is static, so an instance of this class carries no state.
    /// </summary>
    public class A_Globales
    {
      /// <summary>
      /// No field has an initializer, so each reads null until assigned.
      /// </summary>
      public static string servidor;
      public static string usuarioBD;
      public static string contraseniaBD;
      public static string baseDatos;
      public static string baseCotizaciones;
      public static string baseTELLAVIO_MASTER;
      public static string baseUcfe;
      public static string usuario;
      public static string contrasenia;
      public static string perfil;
      public static string permisos;
      public static string prfCorrelativo;
      public static string terId;
      public static string acdmc;
      /// <summary>
      /// Versions are kept as text; compared as strings, "10" sorts before "9".
      /// </summary>
      public static string versionMercado;
      public static string versionReqBD;
      public static string versionSQLServer;
      public static string version;
      public static string empresa;
      public static string RegA;
      public static string Identificador;
      public static string trazabilidadInstalada;
      public static string eFactInstalada;
      public static string eFactModalidad;
      public static string eFactura;
      public static string trazabilidad;
      public static string abonados;
      public static string escalas;
      public static string fecInicial;
      public static string fecUltMov;
      public static string fecCierre;
      public static string fidModalidad;
      public static string diasAtras;
      public static string diasAdelante;
      public static string uniDIsLP;
      public static string aboPreId;
      public static string cajId;
      public static string cierraMER;
      public static string BC_MonId;
      public static string BC_CabFec;
      public static string BC_InfCotEqui;
      public static string BC_Cotiz;
      public static string MonIdHabitual;
      /// <summary>
      /// These Ori fields pair by name with usuario through prfCorrelativo; nothing in this class
      /// copies values between the two sets.
      /// </summary>
      public static string usuarioOri;
      public static string contraseniaOri;
      public static string perfilOri;
      public static string permisosOri;
      public static string prfCorrelativoOri;
      public static string usuarioAutLimCred;
      public static string ctrlTPr_ArtIdAnt;
      public static string grabaLog;
    }
}
