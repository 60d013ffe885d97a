/*
 * One row of MgrTableModel, holding its key in the model's map, its column 0 label and its
 * editable column 1 value.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ralridor.gui.view.util
{
	[SourceFile("MgrTableModel.java")]
	internal class RowInfo : global::java.lang.Object
	{
		[LineNumberTable(84)]
		internal RowInfo() : base()
		{
		}
		
		internal string label;
		internal global::java.lang.Integer row;
		internal string value;
	}
}
