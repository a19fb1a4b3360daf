namespace Raltefen.Connector.Domain.Enums
{
		public enum DocumentType
		{
			/// <summary>
			/// Kind of document; SellDocument always reports Sell.
			/// </summary>
			Acceptance, // Приемка
			Posting, // Поступление
			WriteOff, // Списание
			Revision, // Переоценка (Ревизия)
			Movement, // Перемещение
			Sell, // Продажа
			ReturnSell, // Возврат
			MoneyOperation // Кассовая операция
		}
}
