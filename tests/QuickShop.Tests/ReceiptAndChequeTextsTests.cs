using Xunit;

namespace QuickShop.Tests
{
	/// <summary>
	/// Texts that the program builds for the user: the printed receipt's total in old lira, and
	/// the title of the cheque picker opened for a choose type.
	/// </summary>
	public class ReceiptAndChequeTextsTests
	{
		[Fact]
		public void PrintedReceiptGivesTheTotalInOldLiraAsOneMillionPerLira()
		{
			CReceiptInfo ReceiptInfo = new CReceiptInfo();
			CDetailInfo DetailInfo = new CDetailInfo();
			DetailInfo.Amount = 1;
			DetailInfo.Price = 136m;
			ReceiptInfo.Details.Add(DetailInfo);
			ReceiptInfo.CalculateValues(false, false);
			Assert.Equal(136000000m, ReceiptInfo.NetTotalTLPrice);
		}

		[Fact]
		public void ChequePickerIsTitledWithItsChooseTypeInTheProgramsLanguage()
		{
			CTestDatabase.Open();
			using (CfrmChooseCheque Form = new CfrmChooseCheque(CChequeChooseType.CollectedUpdatable, 0))
				Assert.StartsWith(CDefinitions.ChequeChooseTypes[(int)CChequeChooseType.CollectedUpdatable][CCommon.LanguageIndex] + " - ", Form.Text);
		}
	}
}
