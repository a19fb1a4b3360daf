using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.MoneyOperations
{
    /// <summary>
    /// Both records and nested records use init-only or positional members, so a request cannot
    /// change after it is built.
    /// </summary>
    public record ExternalFiscalDepositRequest
    {
        /// <summary> Внутренний идентификатор чека </summary>
        public Guid DocumentId { get; init; }

        /// <summary> Данные для фискализации </summary>
        public ExternalFiscalizationData FiscalizationData { get; init; }

        public record ExternalFiscalizationData
        {
            /// <summary> Номер смены </summary>
            public long ShiftNumber { get; init; }

            /// <summary> Дата и время регистрации чека </summary>
            public DateTime DateTime { get; init; }

            /// <summary> Признак нахождения в автономном режиме работы </summary>
            public bool OfflineMode { get; init; }

            /// <summary> Признак нахождения в офлайне  </summary>
            public bool CashboxOfflineMode { get; init; }

            /// <summary> Информация о кассированной ОФД </summary>
            public CashboxInformation Cashbox { get; init; }
        }

        /// <summary>
        /// Positional record, so a deserializer has to bind these values through the constructor
        /// parameters.
        /// </summary>
        public record CashboxInformation(
            /// <summary> Уникальный номер ККТ в национальном сегменте, заданный предприятием – изготовителем. </summary>
            string UniqueNumber,
            /// <summary> Регистрационный номер в НСО. </summary>
            string RegistrationNumber,
            /// <summary> ИНН юр. лица. </summary>
            string IdentificationNumber,
            /// <summary> Адрес установки ККТ. </summary>
            string Address,
            /// <summary> Информация об ОФД. </summary>
            OfdInformation Ofd
        );

        public record OfdInformation(
            /// <summary> Наименование ОФД. </summary>
            string Name,
            /// <summary> Домен ОФД в форме «ofd.uz». </summary>
            string Host,
            /// <summary> Шестизначный код ОФД. </summary>
            int Code
        );
    }
}
