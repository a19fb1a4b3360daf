using System;

namespace Raltefen.Contracts.Audit
{
    /// <summary>
    /// One till, one cashier and one moment cover all the cancelled positions in a single report.
    /// </summary>
    public class TrackCanceledPositionsRequest
    {
        /// <summary>
        /// Идентификатор кассы
        /// </summary>
        public Guid CashboxId { get; set; }

        /// <summary>
        /// Идентификатор сотрудника
        /// </summary>
        public Guid EmployeeId { get; set; }

        /// <summary>
        /// Дата/время операции
        /// </summary>
        public DateTimeOffset OperationDate { get; set; }

        /// <summary>
        /// Аннулированные позиции
        /// </summary>
        public CanceledPosition[] CanceledPositions { get; set; }

        /// <summary>
        /// Quantity is decimal, so fractional amounts such as weighed goods fit. A position is a
        /// positional record with value equality.
        /// </summary>
        public record CanceledPosition(
        Guid NomenclatureId, 
        decimal Quantity);
    }
}
