/*
 * Keeps one session's settings as a property bag: each gxTpr_ property reads or writes its own
 * protected field, with no checks or conversion. Both constructors call initialize, so a new
 * object starts with every string empty, Prfcorrelativo and Version at 0, and the three module
 * flags false. A caller that changes a property works only on this object.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The shared settings of the user's session: the database server and its credentials, the
   /// signed-in user and profile, the permission string, and the module flags. set_sdtglobal stores
   /// it in the session as XML under "global" and get_sdtglobal reads it back; the XML is written
   /// and read by GxUserType from the public gxTpr_ properties below.
   /// </summary>
   public class SdtsdtGlobal : GxUserType
   {
      /// <summary>
      /// initialize runs here so that no string field is null before values are assigned to the
      /// object.
      /// </summary>
      public SdtsdtGlobal( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Same defaults as the parameterless constructor; the context is passed on to GxUserType.
      /// </summary>
      public SdtsdtGlobal( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// Server name, held as given; no check is made on the value.
      /// </summary>
      public string gxTpr_Servidor
      {
         get {
            return gxTv_SdtsdtGlobal_Servidor ;
         }

         set {
            gxTv_SdtsdtGlobal_Servidor = value;
         }

      }

      public string gxTpr_Base
      {
         get {
            return gxTv_SdtsdtGlobal_Base ;
         }

         set {
            gxTv_SdtsdtGlobal_Base = value;
         }

      }

      /// <summary>
      /// Database user and, below, its password are held as plain strings, exactly as a caller sets
      /// them.
      /// </summary>
      public string gxTpr_Usuariobd
      {
         get {
            return gxTv_SdtsdtGlobal_Usuariobd ;
         }

         set {
            gxTv_SdtsdtGlobal_Usuariobd = value;
         }

      }

      public string gxTpr_Contraseniabd
      {
         get {
            return gxTv_SdtsdtGlobal_Contraseniabd ;
         }

         set {
            gxTv_SdtsdtGlobal_Contraseniabd = value;
         }

      }

      public string gxTpr_Usunombre
      {
         get {
            return gxTv_SdtsdtGlobal_Usunombre ;
         }

         set {
            gxTv_SdtsdtGlobal_Usunombre = value;
         }

      }

      public string gxTpr_Usucontra
      {
         get {
            return gxTv_SdtsdtGlobal_Usucontra ;
         }

         set {
            gxTv_SdtsdtGlobal_Usucontra = value;
         }

      }

      /// <summary>
      /// Permission text stored as one string; this type does not read or check its contents.
      /// </summary>
      public string gxTpr_Permisos
      {
         get {
            return gxTv_SdtsdtGlobal_Permisos ;
         }

         set {
            gxTv_SdtsdtGlobal_Permisos = value;
         }

      }

      /// <summary>
      /// The signed-in profile's number as a short; 0 until a caller sets it.
      /// </summary>
      public short gxTpr_Prfcorrelativo
      {
         get {
            return gxTv_SdtsdtGlobal_Prfcorrelativo ;
         }

         set {
            gxTv_SdtsdtGlobal_Prfcorrelativo = value;
         }

      }

      public string gxTpr_Empresa
      {
         get {
            return gxTv_SdtsdtGlobal_Empresa ;
         }

         set {
            gxTv_SdtsdtGlobal_Empresa = value;
         }

      }

      public string gxTpr_Identificador
      {
         get {
            return gxTv_SdtsdtGlobal_Identificador ;
         }

         set {
            gxTv_SdtsdtGlobal_Identificador = value;
         }

      }

      public string gxTpr_Aplicacion
      {
         get {
            return gxTv_SdtsdtGlobal_Aplicacion ;
         }

         set {
            gxTv_SdtsdtGlobal_Aplicacion = value;
         }

      }

      /// <summary>
      /// Decimal, starting at 0 after initialize.
      /// </summary>
      public decimal gxTpr_Version
      {
         get {
            return gxTv_SdtsdtGlobal_Version ;
         }

         set {
            gxTv_SdtsdtGlobal_Version = value;
         }

      }

      /// <summary>
      /// Module flags; each stays false after initialize until a caller sets it.
      /// </summary>
      public bool gxTpr_Rgfichafuncional
      {
         get {
            return gxTv_SdtsdtGlobal_Rgfichafuncional ;
         }

         set {
            gxTv_SdtsdtGlobal_Rgfichafuncional = value;
         }

      }

      public bool gxTpr_Rgdesccargos
      {
         get {
            return gxTv_SdtsdtGlobal_Rgdesccargos ;
         }

         set {
            gxTv_SdtsdtGlobal_Rgdesccargos = value;
         }

      }

      public bool gxTpr_Rgevaldesempenio
      {
         get {
            return gxTv_SdtsdtGlobal_Rgevaldesempenio ;
         }

         set {
            gxTv_SdtsdtGlobal_Rgevaldesempenio = value;
         }

      }

      /// <summary>
      /// Calling it again on an object in use resets every field to these defaults and discards
      /// values set before.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtsdtGlobal_Servidor = "";
         gxTv_SdtsdtGlobal_Base = "";
         gxTv_SdtsdtGlobal_Usuariobd = "";
         gxTv_SdtsdtGlobal_Contraseniabd = "";
         gxTv_SdtsdtGlobal_Usunombre = "";
         gxTv_SdtsdtGlobal_Usucontra = "";
         gxTv_SdtsdtGlobal_Permisos = "";
         gxTv_SdtsdtGlobal_Prfcorrelativo = 0;
         gxTv_SdtsdtGlobal_Empresa = "";
         gxTv_SdtsdtGlobal_Identificador = "";
         gxTv_SdtsdtGlobal_Aplicacion = "";
         gxTv_SdtsdtGlobal_Version = 0;
         gxTv_SdtsdtGlobal_Rgfichafuncional = false;
         gxTv_SdtsdtGlobal_Rgdesccargos = false;
         gxTv_SdtsdtGlobal_Rgevaldesempenio = false;
         return  ;
      }

      /// <summary>
      /// Protected backing fields, returned and assigned directly by the properties above.
      /// </summary>
      protected string gxTv_SdtsdtGlobal_Servidor ;
      protected string gxTv_SdtsdtGlobal_Base ;
      protected string gxTv_SdtsdtGlobal_Usuariobd ;
      protected string gxTv_SdtsdtGlobal_Contraseniabd ;
      protected string gxTv_SdtsdtGlobal_Usunombre ;
      protected string gxTv_SdtsdtGlobal_Usucontra ;
      protected string gxTv_SdtsdtGlobal_Permisos ;
      protected short gxTv_SdtsdtGlobal_Prfcorrelativo ;
      protected string gxTv_SdtsdtGlobal_Empresa ;
      protected string gxTv_SdtsdtGlobal_Identificador ;
      protected string gxTv_SdtsdtGlobal_Aplicacion ;
      protected decimal gxTv_SdtsdtGlobal_Version ;
      protected bool gxTv_SdtsdtGlobal_Rgfichafuncional ;
      protected bool gxTv_SdtsdtGlobal_Rgdesccargos ;
      protected bool gxTv_SdtsdtGlobal_Rgevaldesempenio ;
   }

}
