using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The second print of a notice list, which rimpav2 runs by name with the same parameters as
	/// rimpav1. Nothing in the parts tells the two prints apart (muestraavisos gives it the summary),
	/// so it prints the notice file as arimpav1 does.
	/// </summary>
	public class arimpav2 : arimpav1
	{
		public arimpav2( ) : base( )
		{
		}

		public arimpav2( IGxContext context ) : base( context)
		{
		}
	}

}
