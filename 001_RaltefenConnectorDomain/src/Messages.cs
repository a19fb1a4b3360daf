/*
 * Holds the Russian-language texts that domain validation shows to users, as compile-time string
 * constants. Some are composite format strings whose placeholders the caller fills with
 * string.Format, as the barcode constructor does with the rejected value. The class is internal,
 * so only code in this assembly can reference these constants.
 */
namespace Raltefen.Connector.Domain
{
    internal class Messages
    {
        
        /// <summary>
        /// {0} receives the rejected phone number text.
        /// </summary>
        public const string PhoneNumberHasInvalidFormat = "Номер телефона {0} имеет неверный формат";
        public const string PhoneNumberConfirmationAttemptsLimitExceeded = "Количество неверных попыток превышено. Отправьте код повторно";
        public const string PhoneNumberConfirmationCodeExpired = "Время жизни SMS-кода истекло. Отправьте код повторно";
        public const string PhoneNumberConfirmationCodeWasUsedBefore = "Данный код уже был использован ранее";
        /// <summary>
        /// {0} receives the largest allowed number of digits after the decimal point.
        /// </summary>
        public const string QuantityHasInvalidPrecision = "Количество не должно содержать более {0} знаков после запятой";
        /// <summary>
        /// Two placeholders: {0} is printed before the colon as a label for the amount, and {1} is
        /// the allowed number of decimal digits, so a caller must pass both arguments.
        /// </summary>
        public const string MoneyHasInvalidPrecision = "{0}: cумма не должна содержать более {1} знаков после запятой";
        /// <summary>
        /// The doubled backslash in the literal yields a single backslash between the two
        /// abbreviations in the shown text.
        /// </summary>
        public const string XinHasInvalidFormat = "ИИН\\БИН {0} имеет неверный формат";
        public const string MoneyMustBePositive = "Сумма денег должна быть положительной";
        public const string PercentAvailableValues = "Значение процента может быть от 0 до 100";
        /// <summary>
        /// Used by the Barcode constructor, which passes the rejected value as {0}.
        /// </summary>
        public const string BarcodeHasInvalidFormat = "Штрих-код {0} имеет неверный формат";
        public const string RoleCannotContainPermissionInOtherContext = "Роль не может содержать права несовместимого уровня";
        public const string EmployeeDoesntHaveRequiredPermissions = "Сотрудник не имеет необходимых прав для выполнения данной операции";
        public const string StoreCantContainsMoreOneMainPriceList = "Торговая точка может содержать только один основной Прайс-лист";
        public const string InvalidPhoneConfirmationCode = "Неверный код подтверждения телефона";
        public const string AccountBalanceCannotBeNegative = "Баланс по счету не может быть отрицательным";
        public const string AccountOperationBasisDoesntMatchOperationType = "Основание операции по счёту не применимо к данному типу операции";
        public const string CannotDenyNegativeBalanceInAccountBecauseCurrentBalanceIsNegative = "Невозможно запретить отрицательный баланс на счёте, т.к. текущий баланс отрицательный";
        public const string CashboxMustContainCashAccount = "Касса обязательно должна иметь доступ к наличному счёту";
        public const string CashboxShouldContainOnlyOneCashAccount = "Касса может иметь только один наличный счёт";
        public const string CashboxShouldContainOnlyOneCashPaymentMethod = "Касса обязательно должна иметь один наличный способ оплаты";
        public const string RemainsMaxQuantityMustBeGreaterThanMinQuantity = "Максимальное значение остатка должно быть больше минимального";
        public const string PaymentMethodAlreadyExist = "Способ оплаты с указанным наименованием уже существует";
        public const string AccountCannotBeUsedAsPaymentMethod = "Выбранный счёт не может использоваться как способ оплаты";
        public const string UseAsPaymentMethodCannotBeChangedForCashAccount = "Нельзя изменять настройку использования как способ оплаты для наличных счетов";
        public const string NegativeRemainsNotAllowed = "Отрицательные остатки не разрешены";
        /// <summary>
        /// {0} receives the login that was not found.
        /// </summary>
        public const string UserNotFound = "Пользователь c логином {0} не найден в системе. Проверьте данные и авторизуйтесь заново";
    }
}
