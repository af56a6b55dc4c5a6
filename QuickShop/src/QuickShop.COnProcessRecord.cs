/*
 * Callback that receives a record's parameters as an object array.
 */
using System;
using Framework.Data;

namespace QuickShop
{
	public delegate void COnProcessRecord( Object[] Parameters );
}
