// Stand-in for the enums of Bokai.Barcodes, the commercial barcode control library that QuickShop
// draws its barcodes with (not to be had here). Only the values the files name, plus the members
// that the stand-in BarcodeControl needs to mean them.
using System;

namespace Bokai.Barcodes
{
	/// <summary>
	/// Barcode symbologies. QuickShop stores (value - 1) as a byte and indexes its per-type tables by
	/// (int)value - 1, in the order of CDefinitions.BarcodeTypes, so the values run from 1 to 25 in
	/// that order.
	/// </summary>
	public enum BarcodeType
	{
		EAN13 = 1,
		EAN8,
		UPCA,
		Code39Check,
		Codabar,
		Code39,
		Code2of5,
		Interleaved2of5,
		UPCE,
		EAN13_2,
		EAN13_5,
		EAN8_2,
		EAN8_5,
		UPCA_2,
		UPCA_5,
		UPCE_2,
		UPCE_5,
		EAN128A,
		EAN128B,
		EAN128C,
		Code93,
		Postnet,
		Code128A,
		Code128B,
		Code128C,
		EAN_13 = EAN13,
		Code128 = Code128B,
		CODE128 = Code128B
	}

	public enum BarcodeTextPosition
	{
		None,
		Top,
		Bottom
	}

	public enum BarcodeHorizontalAlignment
	{
		Left,
		Center,
		Right
	}

	/// <summary>What Draw does with data that the symbology does not accept.</summary>
	public enum InvalidDataAction
	{
		Blank,
		DrawAnyway
	}

	[Flags]
	public enum BarcodeDrawFlags
	{
		None = 0,
		PixelAligned = 1,
		UniBarHeight = 2,
		SkipCalculateSizes = 4,
		RotatedLeft90 = 8
	}
}
