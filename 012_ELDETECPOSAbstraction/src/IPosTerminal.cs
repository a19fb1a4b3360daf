using CSharpFunctionalExtensions;
using ELDETEC.POS.Abstraction.Errors;

namespace ELDETEC.POS.Abstraction 
{
    public interface IPosTerminal
    {
        /// <summary>
        /// Унікальний ідентифікатор POS терміналу
        /// </summary>
        public Guid Id { get; }

        /// <summary>
        /// Must succeed before the provider keeps the terminal; a failed connect leaves the
        /// registry unchanged.
        /// </summary>
        Task<UnitResult<PosError>> Connect(CancellationToken ct = default);

        /// <summary>
        /// Виконує оплату
        /// </summary>
        /// <returns>Повертає RReferenceNumber в разі успіху. В разі неуспіху повертає код помилки</returns>
        Task<Result<PosTransactionResult, PosError>> Payment(decimal amount, CancellationToken ct = default);

        /// <summary>
        /// Виконує повернення оплати
        /// </summary>
        /// <param name="refundTransaction">Транзакція котру поттребу пвернути</param>
        /// <param name="total">Сума повернення</param>
        /// <returns>Повертає RReferenceNumber в разі успіху. В разі неуспіху повертає код помилки</returns>
        Task<Result<PosTransactionResult, PosError>> Refund(string refundTransaction, decimal? total = default, CancellationToken ct = default);

        /// <summary>
        /// Виконує скасування
        /// </summary>
        /// <param name="cancelTransaction">Трнзакція котру потрібно скасувати</param>
        /// <param name="total">Сума скасування</param>
        /// <returns>Повертає RReferenceNumber в разі успіху. В разі неуспіху повертає код помилки</returns>
        Task<Result<PosTransactionResult, PosError>> Cancel(string cancelTransaction, decimal? total = default, CancellationToken ct = default);

        /// <summary>
        /// Виконує закриття касової зміни
        /// </summary>
        Task<UnitResult<PosError>> CloseShift(CancellationToken ct = default);
    }
}
