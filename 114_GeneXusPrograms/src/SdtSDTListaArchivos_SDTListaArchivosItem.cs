using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One item of a file list (SDTListaArchivos). dir only clears its list, so no field is read.
	/// </summary>
	public class SdtSDTListaArchivos_SDTListaArchivosItem : GxUserType
	{
		public SdtSDTListaArchivos_SDTListaArchivosItem( )
		{
			/* Constructor for serialization */
		}

		public SdtSDTListaArchivos_SDTListaArchivosItem( IGxContext context ) : base(context)
		{
		}

	}

}
