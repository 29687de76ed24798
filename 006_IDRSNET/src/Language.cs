/*
 * Numbers the language settings recognition can use. Each value from 0 to 138 is set explicitly,
 * is used exactly once and matches its trailing comment, so the int reaching native code never
 * depends on declaration order.
 */
namespace IDRSNET
{
	/// <summary>
	/// A set of enumerated values for the different languages of support.
	/// </summary>
	public enum Language : int
	{
		/// <summary>
		/// English is 0, so a default-initialized Language field means English, not None.
		/// </summary>
		English = 0, // @0
		German = 1, // @1
		French = 2, // @2
		Spanish = 3, // @3
		Italian = 4, // @4
		British = 5, // @5
		Swedish = 6, // @6
		Danish = 7, // @7
		Norwegian = 8, // @8
		Dutch = 9, // @9
		Portuguese = 10, // @10
		Brazilian = 11, // @11
		Galician = 12, // @12
		Icelandic = 13, // @13
		Greek = 14, // @14
		Czech = 15, // @15
		Hungarian = 16, // @16
		Polish = 17, // @17
		Romanian = 18, // @18
		Slovak = 19, // @19
		Croatian = 20, // @20
		Serbian = 21, // @21
		Slovenian = 22, // @22
		Luxemb = 23, // @23
		Finnish = 24, // @24
		Turkish = 25, // @25
		Russian = 26, // @26
		Byelorussian = 27, // @27
		Ukrainian = 28, // @28
		Macedonian = 29, // @29
		Bulgarian = 30, // @30
		Estonian = 31, // @31
		Lithuanian = 32, // @32
		Afrikaans = 33, // @33
		Albanian = 34, // @34
		Catalan = 35, // @35
		IrishGaelic = 36, // @36
		ScottishGaelic = 37, // @37
		Basque = 38, // @38
		Breton = 39, // @39
		Corsican = 40, // @40
		Frisian = 41, // @41
		Nynorsk = 42, // @42
		Indonesian = 43, // @43
		Malay = 44, // @44
		Swahili = 45, // @45
		Tagalog = 46, // @46
		Japanese = 47, // @47
		Korean = 48, // @48
		Schinese = 49, // @49
		Tchinese = 50, // @50
		Quecha = 51, // @51
		Aymara = 52, // @52
		Faroese = 53, // @53
		Friulian = 54, // @54
		Greenlandic = 55, // @55
		HaitianCreole = 56, // @56
		RhaetoRoman = 57, // @57
		Sardinian = 58, // @58
		Kurdish = 59, // @59
		Cebuano = 60, // @60
		Bemba = 61, // @61
		Chamorro = 62, // @62
		Fijan = 63, // @63
		Ganda = 64, // @64
		Hani = 65, // @65
		Ido = 66, // @66
		Interlingua = 67, // @67
		Kicongo = 68, // @68
		Kinyarwanda = 69, // @69
		Malagasy = 70, // @70
		Maori = 71, // @71
		Mayan = 72, // @72
		Minangkabau = 73, // @73
		Nahuatl = 74, // @74
		Nyanja = 75, // @75
		Rundi = 76, // @76
		Samoan = 77, // @77
		Shona = 78, // @78
		Somali = 79, // @79
		Sotho = 80, // @80
		Sundanese = 81, // @81
		Tahitian = 82, // @82
		Tonga = 83, // @83
		Tswana = 84, // @84
		Wolof = 85, // @85
		Xhosa = 86, // @86
		Zapotec = 87, // @87
		Javanese = 88, // @88
		PidginNigeria = 89, // @89
		Occitan = 90, // @90
		Manx = 91, // @91
		TokPisin = 92, // @92
		Bislama = 93, // @93
		Hiligaynon = 94, // @94
		Kapampangan = 95, // @95
		Balinese = 96, // @96
		Bikol = 97, // @97
		Ilocano = 98, // @98
		Madurese = 99, // @99
		Waray = 100, // @100
		/// <summary>
		/// None is 101, in the middle of the range, so checks such as "value is 0" or "value is the
		/// largest" do not detect it.
		/// </summary>
		None = 101, // @101
		/// <summary>
		/// Entries after None keep counting upward. A new entry must take 139 or above, because
		/// renumbering any existing entry would change the int sent to native code.
		/// </summary>
		SerbianLatin = 102, // @102
		Latin = 103, // @103
		Latvian = 104, // @104
		Hebrew = 105, // @105
		/// <summary>
		/// Cmc7 through Numeric sit between Hebrew and Esperanto, and their position gives them the
		/// numbers 106 to 114.
		/// </summary>
		Cmc7 = 106, // @106
		E13BOptical = 107, // @107
		OCRA1Alphanum = 108, // @108
		OCRA1Eurobank = 109, // @109
		OCRA1Numeric = 110, // @110
		OCRB1Alphanum = 111, // @111
		OCRB1Eurobank = 112, // @112
		OCRB1Numeric = 113, // @113
		Numeric = 114, // @114
		Esperanto = 115, // @115
		Maltese = 116, // @116
		Zulu = 117, // @117
		Afaan = 118, // @118
		Asturian = 119, // @119
		AzeriLatin = 120, // @120
		Luba = 121, // @121
		Papamiento = 122, // @122
		Tatar = 123, // @123
		Turkmen = 124, // @124
		Welsh = 125, // @125
		Arabic = 126, // @126
		Farsi = 127, // @127
		Mexican = 128, // @128
		BosnianLatin = 129, // @129
		BosnianCyrillic = 130, // @130
		Moldovan = 131, // @131
		SwissGerman = 132, // @132
		Tetum = 133, // @133
		Kazakh = 134, // @134
		MongolianCyrillic = 135, // @135
		UzbekLatin = 136, // @136
		Vietnamese = 137, // @137
		/// <summary>
		/// Thai at 138 is the highest value. Casting a larger int to Language still compiles but
		/// names no entry.
		/// </summary>
		Thai = 138, // @138
	}
}
