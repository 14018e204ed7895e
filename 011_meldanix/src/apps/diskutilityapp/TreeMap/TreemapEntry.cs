using System;
using System.Collections;
using System.Drawing;

namespace meldanix.apps.diskutilityapp.TreeMap
{
	/// <summary>
	/// Resume avec instruction.
	/// </summary>
	public enum fType {
		/// <summary>
		/// Directory is zero and so the default fType value.
		/// </summary>
		Directory, File
	}

	public enum Orientation {
		Horizontal, Vertical
	}

	/// <summary>
	/// Interface garantissant une structure
	/// </summary>
	public interface TreemapEntry
	{
		string		Name			{ get; }
		string		FullName		{ get; }
		/// <summary>
		/// Size is a long, so sizes beyond the int range still fit.
		/// </summary>
		long		Size			{ get; }
		Color		Filling			{ get; }
		ICollection Childs			{ get; }
		int			Level			{ get; }
		fType       Type            { get; }
        /// <summary>
        /// Tooltip for every entry
        /// </summary>
        string      ToolTipText     { get; }
		/// <summary>
		/// Force l'entrée à libérer ses ressources durant récursivité
		/// </summary>
		void Dispose();
	}
}
