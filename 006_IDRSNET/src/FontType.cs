namespace IDRSNET
{
	/// <summary>
	/// A set of enumerated values for font types.
	/// </summary>
	public enum FontType : int
	{
		/// <summary>
		/// Arial.
		/// </summary>
		Arial = 0, // @0x00000001

		/// <summary>
		/// Times New Roman.
		/// </summary>
		TimesNewRoman = 1, // @0x00000002

		/// <summary>
		/// Courier New.
		/// </summary>
		CourierNew = 2, // @0x00000003

		/// <summary>
		/// FontType is not eFontType. Arial is 0 here but IDRS_FONT_ARIAL is 1 there, and 21 is
		/// ArialUnicode here but bold Arial there, so never cast between the two.
		/// </summary>
		Batang = 3, // @0x00000004
		PMincho = 4, // @0x00000005
		SimSun = 5, // @0x00000006
		PMingliu = 6, // @0x00000007


		Times = 7, // @0


		Helvetica = 8, // @1

		Courier = 9, // @2

		TimesCyrillic = 10, // @3

		HelveticaCyrillic = 11, // @4

		CourierCyrillic = 12, // @5

		FreeSans = 13, // @6

		FreeSerif = 14, // @7

		Myungjo = 17, // @10

		HiraginoMinchoProW3 = 18, // @11

		SIL_Kai_Reg_Jian = 19, // @12

		DFKaiShu = 20, // @13

		ArialUnicode = 21, // @14
	}
}
