/*
 * Maps one-byte error codes to their message texts. Every known code is a public static readonly
 * ScaleError field, and GetMessage finds an entry by reflecting over those fields and comparing
 * codes, with no separate lookup table. Adding a field is therefore enough to make its code
 * resolvable. Codes without a field, such as 8, 137 or anything above 170, get a generic text that
 * shows the code in hex.
 */
using System.Linq;
using System.Reflection;

internal static class ErrorCatalog
{
	/// <summary>
	/// Any byte value yields a string: either the Text of the entry whose Code equals code, or the
	/// fallback built from the code itself. It never returns null.
	/// </summary>
	public static string GetMessage(byte code)
	{
		// Scans every public static field and keeps only those declared exactly as ScaleError, so
		// a field typed as object or as a derived record is skipped. It reads each kept value and
		// compares its Code; FirstOrDefault gives null when nothing matches. The scan repeats on
		// every call, so its cost grows with the number of entries. Codes must stay unique: with a
		// duplicate, the winner depends on the order GetFields returns fields in, and .NET does
		// not guarantee that order.
		FieldInfo field = typeof(ErrorCatalog).GetFields(BindingFlags.Static | BindingFlags.Public).FirstOrDefault(f => f.FieldType == typeof(ScaleError) && ((ScaleError)f.GetValue(null)).Code == code);
		if (field != null)
		{
			// The matched field is read again to get its Text; it is the same static readonly
			// instance that matched above.
			return ((ScaleError)field.GetValue(null)).Text;
		}
		// Fallback for unlisted codes, written as two uppercase hex digits. Code 8 has no entry
		// and gives "Неизвестная ошибка: 0x08"; code 200 gives "Неизвестная ошибка: 0xC8".
		return $"Неизвестная ошибка: 0x{code:X2}";
	}

	/// <summary>
	/// Code 0 is an entry like any other, so GetMessage(0) returns this text rather than the
	/// fallback.
	/// </summary>
	public static readonly ScaleError NoError = new ScaleError(0, "Ошибок нет");

	/// <summary>
	/// Codes 1–7 and 9 concern paper, labels, the print head and printing; 8 has no field and
	/// resolves to the fallback text.
	/// </summary>
	public static readonly ScaleError NoPaper = new ScaleError(1, "Нет бумаги");

	public static readonly ScaleError LabelNotPositioned = new ScaleError(2, "Этикетка не спозиционирована");

	public static readonly ScaleError PrintHeadOpen = new ScaleError(3, "Открыта печатающая головка");

	public static readonly ScaleError LabelNotRemoved = new ScaleError(4, "Не снята отпечатанная этикетка");

	public static readonly ScaleError PrintHeadOverheated = new ScaleError(5, "Перегрев печатной головки");

	public static readonly ScaleError PrintHeadOverheatedDuringPrint = new ScaleError(6, "Перегрев печатной головки во время печати");

	public static readonly ScaleError EmptyLabelFormat = new ScaleError(7, "Пустой формат этикетки");

	public static readonly ScaleError PrintInterrupted = new ScaleError(9, "Печать прервана / неполная печать");

	/// <summary>
	/// Codes 10–20 form an unbroken run of read, packing and value errors.
	/// </summary>
	public static readonly ScaleError ClockReadError = new ScaleError(10, "Ошибка при чтении часов");

	public static readonly ScaleError DatePackError = new ScaleError(11, "Ошибка при паковке / распаковке даты");

	public static readonly ScaleError MessageReadError = new ScaleError(12, "Ошибка при чтении сообщений");

	public static readonly ScaleError AccumulatorReadError = new ScaleError(13, "Ошибка при чтении накоплений");

	public static readonly ScaleError BarcodeBuildError = new ScaleError(14, "Ошибка при формировании ШК");

	public static readonly ScaleError QuantityValueError = new ScaleError(15, "Ошибка в значении количества");

	public static readonly ScaleError WeightValueError = new ScaleError(16, "Ошибка в значении веса");

	public static readonly ScaleError TareValueError = new ScaleError(17, "Ошибка в значении тары");

	public static readonly ScaleError PriceValueError = new ScaleError(18, "Ошибка в значении цены");

	public static readonly ScaleError CostValueError = new ScaleError(19, "Ошибка в значении стоимости");

	public static readonly ScaleError ZeroCost = new ScaleError(20, "Нулевая стоимость");

	/// <summary>
	/// Codes 21–99 have no fields. Codes 100–116 cover barcode prefixes, scale and group numbers,
	/// line counts and label or barcode format numbers.
	/// </summary>
	public static readonly ScaleError PrefixWeightPieceConflict = new ScaleError(100, "Совпадение весового и штучного префиксов");

	public static readonly ScaleError InvalidSummaryLabelPrefix = new ScaleError(101, "Неверный префикс итоговой этикетки");

	public static readonly ScaleError ScaleNumberSummaryPrefixConflict = new ScaleError(102, "Совпадение номера весов и префикса итоговой этикетки");

	public static readonly ScaleError GroupCodeSummaryPrefixConflict = new ScaleError(103, "Совпадение группового кода товара и префикса итоговой этикетки");

	public static readonly ScaleError WeightPrefixSummaryConflict = new ScaleError(104, "Совпадение префикса весового товара и префикса итоговой этикетки");

	public static readonly ScaleError PiecePrefixSummaryConflict = new ScaleError(105, "Совпадение префикса штучного товара и префикса итоговой этикетки");

	public static readonly ScaleError InvalidBarcodePrefixType = new ScaleError(106, "Неверный тип префикса ШК");

	public static readonly ScaleError InvalidScaleNumber = new ScaleError(107, "Неверный номер весов");

	public static readonly ScaleError InvalidGroupCode = new ScaleError(108, "Неверный номер группового кода товара");

	public static readonly ScaleError InvalidProductNameLineCount = new ScaleError(109, "Неверное количество строк в наименовании товара");

	public static readonly ScaleError InvalidShopNameLineCount = new ScaleError(110, "Неверное количество строк в наименовании магазина");

	public static readonly ScaleError InvalidWeightPrefix = new ScaleError(111, "Неверный весовой префикс");

	public static readonly ScaleError InvalidPiecePrefix = new ScaleError(112, "Неверный штучный префикс");

	public static readonly ScaleError InvalidLabelFormatNumber = new ScaleError(113, "Неверный номер формата этикетки");

	public static readonly ScaleError InvalidBarcodeFormatNumber = new ScaleError(114, "Неверный номер формата ШК");

	public static readonly ScaleError PrintOptionallyForbidden = new ScaleError(115, "Печать опционально запрещена");

	public static readonly ScaleError InvalidGs1Prefix = new ScaleError(116, "Неверный GS1 префикс");

	/// <summary>
	/// Codes 117–119 have no fields. Codes 120–127 concern the command itself: its code, data
	/// length, password, mode, parameters and port.
	/// </summary>
	public static readonly ScaleError UnknownCommand = new ScaleError(120, "Неизвестная команда");

	public static readonly ScaleError InvalidCommandDataLength = new ScaleError(121, "Неверная длина данных команды");

	public static readonly ScaleError InvalidPassword = new ScaleError(122, "Неверный пароль");

	public static readonly ScaleError CommandNotInMode = new ScaleError(123, "Команда не реализуется в данном режиме");

	public static readonly ScaleError InvalidParameterValue = new ScaleError(124, "Неверное значение параметра");

	public static readonly ScaleError PortNotSupported = new ScaleError(125, "Порт не поддерживается");

	public static readonly ScaleError ReadOnly = new ScaleError(126, "Поддерживается только чтение");

	public static readonly ScaleError CopyPrintImpossible = new ScaleError(127, "Невозможна печать копии");

	/// <summary>
	/// Codes 128–136 reject a PLU number, a message line number or one of a product's values.
	/// </summary>
	public static readonly ScaleError InvalidPluNumber = new ScaleError(128, "Неверный номер ПЛУ");

	public static readonly ScaleError InvalidMessageLineNumber = new ScaleError(129, "Неверный номер строки сообщения");

	public static readonly ScaleError InvalidProductCode = new ScaleError(130, "Неверный код товара");

	public static readonly ScaleError InvalidProductPrice = new ScaleError(131, "Неверная цена товара");

	public static readonly ScaleError InvalidShelfLife = new ScaleError(132, "Неверный срок годности товара");

	public static readonly ScaleError InvalidProductTare = new ScaleError(133, "Неверная тара товара");

	public static readonly ScaleError InvalidProductGroupCode = new ScaleError(134, "Неверный групповой код товара");

	public static readonly ScaleError InvalidMessageNumber = new ScaleError(135, "Неверный номер сообщения");

	public static readonly ScaleError InvalidImageNumber = new ScaleError(136, "Неверный номер изображения");

	/// <summary>
	/// Codes 137 and 138 have no entries, so GetMessage falls back to the generic text for them.
	/// </summary>
	public static readonly ScaleError ProductTableEmpty = new ScaleError(139, "Таблица товаров пуста");

	public static readonly ScaleError EmptyPlu = new ScaleError(140, "Пустое ПЛУ");

	/// <summary>
	/// Code 141 is catalogued the same way as the failures, so GetMessage returns its text like any
	/// other code.
	/// </summary>
	public static readonly ScaleError ProductSelected = new ScaleError(141, "Товар выбран");

	public static readonly ScaleError InvalidSellDate = new ScaleError(142, "Неверная дата реализации");

	public static readonly ScaleError InvalidPackDate = new ScaleError(143, "Неверная дата изготовления");

	public static readonly ScaleError InvalidPreferredBarcodePrefixType = new ScaleError(144, "Неверный предпочитаемый тип префикса ШК");

	public static readonly ScaleError AccumulatorNotEmpty = new ScaleError(145, "Сумматор не пуст");

	public static readonly ScaleError AccumulatorEmpty = new ScaleError(146, "Сумматор пуст");

	public static readonly ScaleError AccumulatorAddImpossible = new ScaleError(147, "Добавление в сумматор невозможно");

	public static readonly ScaleError AccumulatorUndoImpossible = new ScaleError(148, "Отмена последнего добавления в сумматор невозможна");

	public static readonly ScaleError SummaryLabelPrintForbidden = new ScaleError(149, "Печать итоговой этикетки запрещена");

	public static readonly ScaleError ZeroSetError = new ScaleError(150, "Ошибка при попытке установки нуля");

	public static readonly ScaleError TareSetError = new ScaleError(151, "Ошибка при установке тары");

	public static readonly ScaleError WeightNotFixed = new ScaleError(152, "Вес не фиксирован");

	public static readonly ScaleError CostOverflow = new ScaleError(153, "Переполнение стоимости");

	public static readonly ScaleError InvalidPreferredBarcodeFormatNumber = new ScaleError(154, "Неверный номер предпочитаемого формата ШК");

	public static readonly ScaleError ProductTableNotEmpty = new ScaleError(155, "Таблица товаров не пуста");

	public static readonly ScaleError PluNotFound = new ScaleError(156, "ПЛУ не найдено");

	/// <summary>
	/// Codes 157–160 have no entries; 161–164 concern image size, symbols and blocks.
	/// </summary>
	public static readonly ScaleError ImageSizeExceedsLimit = new ScaleError(161, "Размер изображения превышает лимит");

	public static readonly ScaleError InvalidSymbolNumber = new ScaleError(162, "Неверный номер символа");

	public static readonly ScaleError InvalidSymbolSize = new ScaleError(163, "Неверный размер символа");

	public static readonly ScaleError InvalidBlockNumber = new ScaleError(164, "Неверный номер блока");

	public static readonly ScaleError WeightUnstable = new ScaleError(165, "Вес не стабилен");

	/// <summary>
	/// Code 166 has no field between the unstable-weight entry and this one.
	/// </summary>
	public static readonly ScaleError NotImplementedByInterface = new ScaleError(167, "Не реализуется интерфейсом");

	public static readonly ScaleError ScaleOverload = new ScaleError(168, "Перегрузка весов");

	public static readonly ScaleError SramFaulty = new ScaleError(169, "Не инициализирована или неисправна SRAM");

	/// <summary>
	/// Code 170 is the highest; every byte from 171 to 255 gets the fallback. The constructor takes
	/// a byte, so a new literal above 255 would not compile.
	/// </summary>
	public static readonly ScaleError PasswordAttemptsExhausted = new ScaleError(170, "Исчерпан лимит попыток обращения с неверным паролем");
}
