using Raltefen.Contracts.Enums;
using System;
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Documents.SellDocuments;

/// <summary>
/// Sale receipt as sent for synchronisation. Scalar fields are init-only, so they are fixed once
/// the object is built. The four arrays (Positions, UniversalPositions, Payments,
/// PosTerminalTransactions) have public setters, so they can be replaced after deserialization or
/// construction. None of the arrays has a default value. Any array missing from the JSON stays null
/// rather than empty, so code reading it must check for null before iterating. FiscalizationStatus
/// and ReturnType are plain int, not enums, so any integer deserializes without validation. Amounts
/// are decimal, which keeps sums like 0.1 + 0.2 exact at 0.3. TotalVatAmount and Debt are nullable,
/// so "not supplied" (null) stays distinct from a real zero. FiscalizationData is a reference type
/// and is null when the payload omits it. Its nested Cashbox, Organization and Ofd can each be null
/// independently.
/// </summary>
public class SellDocumentSynchronizationDto
{
    /// <summary>Идентификатор документа</summary>
    /// <example>3d0fe06f-f501-4ff1-9fa6-d6aacf8bbed6</example>
    public Guid Id { get; init; }

    /// <summary>Номер документа</summary>
    public string Number { get; init; }

    /// <summary>Дата операции</summary>
    public DateTimeOffset OperationDate { get; init; }

    /// <summary>Идентификатор сотрудника</summary>
    public Guid EmployeeId { get; init; }

    /// <summary>Идентификатор кассы</summary>
    public Guid CashboxId { get; init; }

    /// <summary>Идентификатор склада</summary>
    public Guid WarehouseId { get; init; }

    /// <summary>Идентификатор торговой точки</summary>
    public Guid StoreId { get; init; }

    /// <summary>Идентификатор смены</summary>
    public Guid ShiftId { get; init; }

    /// <summary>Внесенная сумма</summary>
    public decimal TakenSum { get; init; }

    /// <summary>Сдача</summary>
    public decimal Change { get; init; }

    /// <summary>Итоговая сумма</summary>
    public decimal Total { get; init; }

    /// <summary>Тип округления</summary>
    public PriceRoundingTypeEnum PriceRoundingType { get; init; }

    /// <summary>Общая сумма НДС</summary>
    public decimal? TotalVatAmount { get; init; }

    /// <summary>Номенклатура чека</summary>
    public Position[] Positions { get; set; }

    /// <summary>Универсальная номенклатура чека</summary>
    public UniversalPosition[] UniversalPositions { get; set; }

    /// <summary>Статус фискализации</summary>
    public int FiscalizationStatus { get; init; }

    /// <summary>Информация о фискализации</summary>
    public FiscalizationDataInformation FiscalizationData { get; init; }

    /// <summary>Платежи</summary>
    public Payment[] Payments { get; set; }

    /// <summary>Идентификатор покупателя</summary>
    public Guid? BuyerId { get; init; }

    /// <summary>Тип возврата</summary>
    public int ReturnType { get; init; }

    /// <summary>Транзакции с POS-терминала</summary>
    public PosTerminalTransaction[] PosTerminalTransactions { get; set; }

    /// <summary>Долги</summary>
    public decimal? Debt { get; init; }

    /// <summary>Номенклатура чека</summary>
    public class Position
    {
        /// <summary>Номер позиции в чеке</summary>
        public int Id { get; init; }

        /// <summary>Уникальный номер позиции в чеке</summary>
        public int Order { get; init; }

        /// <summary>Идентификатор номенклатуры</summary>
        public Guid Nomenclature { get; init; }

        /// <summary>Количество</summary>
        public decimal Quantity { get; init; }

        /// <summary>Цена</summary>
        public decimal Price { get; init; }

        /// <summary>Процент скидки в позиции</summary>
        public decimal? Discount { get; init; }

        /// <summary>Процент наценки в позиции</summary>
        public decimal? Markup { get; init; }

        /// <summary>Полная стоимость позиции</summary>
        public decimal Total { get; init; }

        /// <summary>Процент НДС</summary>
        public decimal? VatRate { get; init; }

        /// <summary>Сумма НДС</summary>
        public decimal? VatAmount { get; init; }

        /// <summary>Идентификатор цены из прайс-листа</summary>
        public long? PriceId { get; init; }

        /// <summary>Маркировка</summary>
        public string Mark { get; init; }

        /// <summary>Массив маркировок</summary>
        public string[] Marks { get; init; }
    }

    /// <summary>Платеж</summary>
    public class Payment
    {
        /// <summary>Уникальный номер платежа</summary>
        public int Order { get; init; }

        /// <summary>Идентификатор способа оплаты</summary>
        public Guid PaymentMethod { get; init; }

        /// <summary>Сумма</summary>
        public decimal Sum { get; init; }
    }


    /// <summary>
    /// Free-form line item, kept separately from Position. Here Id is the nomenclature Guid, while
    /// in Position that Guid is Nomenclature and Id is an int position number. Code that maps
    /// between the two must not carry Id across by name. This type carries its own Name and UnitId,
    /// and has no PriceId, Mark or Marks. Discount, Markup, VatRate and VatAmount are nullable, so
    /// a missing value is null rather than 0. Order is the shared sequence field if both position
    /// kinds are merged into one list.
    /// </summary>
    public class UniversalPosition
    {
        /// <summary>Уникальный номер позиции в чеке</summary>
        public int Order { get; init; }

        /// <summary>Идентификатор номенклатуры</summary>
        public Guid Id { get; init; }

        /// <summary>Наименование позиции</summary>
        public string Name { get; init; }

        /// <summary>Количество</summary>
        public decimal Quantity { get; init; }

        /// <summary>Идентификатор единицы измерения</summary>
        public Guid UnitId { get; init; }

        /// <summary>Цена</summary>
        public decimal Price { get; init; }

        /// <summary>Процент скидки в позиции</summary>
        public decimal? Discount { get; init; }

        /// <summary>Процент наценки в позиции</summary>
        public decimal? Markup { get; init; }

        /// <summary>Полная стоимость позиции</summary>
        public decimal Total { get; init; }

        /// <summary>Процент НДС</summary>
        public decimal? VatRate { get; init; }

        /// <summary>Сумма НДС</summary>
        public decimal? VatAmount { get; init; }
    }

    /// <summary>Информация о фискализации</summary>
    public record FiscalizationDataInformation
    {
        /// <summary>Фискальный номер</summary>
        public string Number { get; init; }

        /// <summary>Фискальный номер заказа</summary>
        public string OrderNumber { get; init; }

        /// <summary>Фискальная дата</summary>
        public DateTimeOffset DateTime { get; init; }

        /// <summary>Фискальный номер смены</summary>
        public long ShiftNumber { get; init; }

        /// <summary>Флаг автономного режима</summary>
        public bool OfflineMode { get; init; }

        /// <summary>Флаг автономного режима кассы</summary>
        public bool CashboxOfflineMode { get; init; }

        /// <summary>Фискальное имя сотрудника</summary>
        public string EmployeeName { get; init; }

        /// <summary>Фискальная информация о кассе</summary>
        public CashboxInformation Cashbox { get; init; }

        /// <summary>Фискальная информация о компании</summary>
        public OrganizationInformation Organization { get; init; }

        /// <summary>Фискальная ссылка на документ</summary>
        public string TicketUrl { get; init; }

        /// <summary>Фискальная ссылка на печать документа</summary>
        public string TicketPrintUrl { get; init; }
    }

    /// <summary>Фискальная информация о компании</summary>
    public record OrganizationInformation
    {
        /// <summary>Фискальное имя компании</summary>
        public string TaxPayerName { get; init; }

        /// <summary>Фискальный ИНН компании</summary>
        public string TaxPayerIn { get; init; }
    }

    /// <summary>Фискальная информация о кассе</summary>
    public record CashboxInformation
    {
        /// <summary>Фискальный уникальный номер кассы</summary>
        public string UniqueNumber { get; init; }

        /// <summary>Фискальный рег.номер кассы</summary>
        public string RegistrationNumber { get; init; }

        /// <summary>Фискальный фискальный номер кассы</summary>
        public string IdentificationNumber { get; init; }

        /// <summary>Фискальный адрес</summary>
        public string Address { get; init; }

        /// <summary>Фискальная информация об ОФД</summary>
        public OfdInformation Ofd { get; init; }
    }

    /// <summary>Фискальная информация об ОФД</summary>
    public record OfdInformation
    {
        /// <summary>Фискальное имя ОФД</summary>
        public string Name { get; init; }

        /// <summary>Фискальный адрес ОФД</summary>
        public string Host { get; init; }

        /// <summary>Фискальный код ОФД</summary>
        public int Code { get; init; }
    }

    /// <summary>Транзакция с POS-терминала</summary>
    public record PosTerminalTransaction
    {
        /// <summary>Идентификатор способа оплаты</summary>
        public Guid PaymentMethod { get; init; }

        /// <summary>Идентификатор платежной системы</summary>
        public int PaymentSystem { get; init; }

        /// <summary>RRN транзакции</summary>
        public string Rrn { get; init; }

        /// <summary>Данные транзакции</summary>
        public string Result { get; init; }
    }
}
