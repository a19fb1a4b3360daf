/*
 * Models a sale receipt and its lines. The document links a shift, cashbox, store, warehouse and
 * employee, and holds goods positions, free-form universal positions and payments. From these it
 * derives the taken sum, the change and the total VAT when it is constructed. Each position works
 * out the VAT included in its own total, and the document adds those amounts up. After creation,
 * ApplyReturns compares returned quantities with sold ones to mark the sale as partly or fully
 * returned, and GetNetPayments reports the payments with change taken out of cash payments.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities.Documents
{
		/// <summary>
		/// Inherits Id, Number, Employee, Company, OperationDate, UpdatedAt and UpdatedBy from
		/// BaseDocument; both public constructors fill these in.
		/// </summary>
		public class SellDocument : BaseDocument
		{
			public StoreId Store { get; protected set; }
			public WarehouseId Warehouse { get; protected set; }
			public CashboxId Cashbox { get; protected set; }
			public ShiftId Shift { get; protected set; }
			public SellPosition[] Positions { get; protected set; }
			public SellUniversalPosition[] UniversalPositions { get; protected set; }
			public Payment[] Payments { get; protected set; }
			/// <summary>
			/// Sum of all payment amounts, computed in the constructors.
			/// </summary>
			public PositiveMoney TakenSum { get; protected set; }
			public PositiveMoney? Total { get; protected set; }
			public PriceRoundingType PriceRoundingType { get; protected set; }
			public PositiveMoney? TotalVatAmount { get; protected set; }
			/// <summary>
			/// Money given back to the buyer, equal to taken sum plus debt minus Total. For
			/// example, payments of 5000 and 3000 with no debt and a Total of 7200 give 800.
			/// </summary>
			public PositiveMoney? Change { get; protected set; }
			/// <summary>
			/// Part of the total left owed; it counts like paid money when Change is computed.
			/// </summary>
			public PositiveMoney? Debt { get; protected set; }
			public ReturnType ReturnType { get; protected set; }
			public BuyerId? Buyer { get; protected set; }
			public bool FiscalizeDocument { get; protected set; }
			/// <summary>
			/// Set from FiscalizeDocument for new sales, given directly on restore, and changed
			/// later through ChangeFiscalizationStatus.
			/// </summary>
			public FiscalizationStatus FiscalizationStatus { get; protected set; }
			public PosTerminalTransaction[] PosTerminalTransactions { get; protected set; }

			/// <summary>
			/// Both public constructors chain here, so PosTerminalTransactions starts as an empty
			/// array rather than null until ApplyPosTerminalTransactions replaces it.
			/// </summary>
			protected SellDocument() : base()
			{
				PosTerminalTransactions = Array.Empty<PosTerminalTransaction>();
			}

			/// <summary>
			/// Creates a new sale from loaded entities, reading the cashbox, store and warehouse
			/// through the shift and the company through the employee.
			/// </summary>
			public SellDocument(
				Shift shift,
				Employee employee,
				DocumentNumber number,
				ClientDateTime date,
				SellPosition[] positions,
				SellUniversalPosition[] universalPositions,
				Payment[] payments,
				PositiveMoney? total,
				PriceRoundingType priceRoundingType,
				BuyerId? buyerId,
				bool fiscalizeDocument,
				PositiveMoney? debt
			) : this()
			{
				// A new time-based GUID is generated on each call, so every sale built this way
				// gets a new id.
				Id = new DocumentId(SequentialGuid.GuidV8Time.NewGuid());
				Shift = shift.Id;
				Cashbox = shift.Cashbox.Id;
				Store = shift.Cashbox.Store.Id;
				// New sales are always assigned to the store's main warehouse.
				Warehouse = shift.Cashbox.Store.GetMainWarehouse().Id;
				Number = number;
				Employee = employee.Id;
				Company = employee.Company.Id;
				OperationDate = new ClientDateTime(date);
				// UpdatedAt reads the local clock, while OperationDate copies the date the caller
				// supplies.
				UpdatedAt = new ClientDateTime(DateTimeOffset.Now);
				UpdatedBy = Employee;

				Positions = positions;
				Payments = payments;
				UniversalPositions = universalPositions;

				PriceRoundingType = priceRoundingType;

				Debt = debt;

				Buyer = buyerId;
				FiscalizeDocument = fiscalizeDocument;

				Total = total;

				// A sale flagged for fiscalization starts as Unknown until
				// ChangeFiscalizationStatus records the outcome.
				FiscalizationStatus =
					FiscalizeDocument
					? FiscalizationStatus.Unknown
					: FiscalizationStatus.NotFiscalized;

				// Payments and Debt must already be assigned, because TakenSum and then Change are
				// computed from them.
				TakenSum = Payments.Sum(x => x.Sum);
				Change = new PositiveMoney((TakenSum + (Debt ?? PositiveMoney.Zero) - Total).Value);

				// Runs last because it reads the assigned position arrays.
				UpdateTotalVatAmount();
			}

			/// <summary>
			/// Rebuilds a sale from stored identifiers. Unlike the other constructor, it takes the
			/// warehouse, return type and fiscalization status as given and always sets
			/// FiscalizeDocument to false.
			/// </summary>
			public SellDocument(
				DocumentId documentId,
				ShiftId shiftId,
				Cashbox cashbox,
				WarehouseId warehouseId,
				EmployeeId employeeId,
				DocumentNumber number,
				ClientDateTime date,
				SellPosition[] positions,
				SellUniversalPosition[] universalPositions,
				Payment[] payments,
				PositiveMoney? total,
				PriceRoundingType priceRoundingType,
				ReturnType returnType,
				FiscalizationStatus fiscalizationStatus,
				BuyerId? buyerId,
				PositiveMoney? debt
			) : this()
			{
				Id = documentId;
				Shift = shiftId;
				Cashbox = cashbox.Id;
				Store = cashbox.Store.Id;
				Warehouse = warehouseId;
				Number = number;
				Employee = employeeId;
				// Company comes from the cashbox here, not from the employee.
				Company = cashbox.Company.Id;
				OperationDate = new ClientDateTime(date);
				UpdatedAt = new ClientDateTime(DateTimeOffset.Now);
				UpdatedBy = Employee;

				Positions = positions;
				UniversalPositions = universalPositions;
				Payments = payments;

				PriceRoundingType = priceRoundingType;
				Buyer = buyerId;
				ReturnType = returnType;
				FiscalizationStatus = fiscalizationStatus;
				FiscalizeDocument = false;

				Total = total;
				Debt = debt;

				TakenSum = Payments.Sum(x => x.Sum);
				Change = new PositiveMoney((TakenSum + (Debt ?? PositiveMoney.Zero) - Total).Value);

				UpdateTotalVatAmount();
			}

			public override DocumentType GetDocumentType() => DocumentType.Sell;

			/// <summary>
			/// Finds a line by order and nomenclature. SingleOrDefault returns null when no line
			/// matches and throws when more than one does.
			/// </summary>
			public SellPosition? GetPosition(int order, NomenclatureId nomenclatureId)
			{
				return Positions.SingleOrDefault(x => x.Order == order && x.Nomenclature == nomenclatureId);
			}

			public SellUniversalPosition? GetUniversalPosition(int order, Guid id)
			{
				return UniversalPositions.SingleOrDefault(x => x.Order == order && x.Id == id);
			}

			/// <summary>
			/// Works out ReturnType by checking whether every sold quantity has been returned
			/// across all the given return documents.
			/// </summary>
			public void ApplyReturns(ReturnSellDocument[] returnDocuments)
			{
				// An empty array leaves ReturnType unchanged.
				if (returnDocuments.Length == 0)
				{
					return;
				}

				// Return lines are grouped by the sold line's order and nomenclature, so
				// quantities returned for the same line in different documents add up.
				var returnPositions = returnDocuments
					.SelectMany(x => x.Positions)
					.GroupBy(x => new { x.SellPositionOrder, x.Nomenclature })
					.ToArray();

				foreach (var position in Positions)
				{
					var returnsTotal = returnPositions
						.Where(x => x.Key.Nomenclature == position.Nomenclature && x.Key.SellPositionOrder == position.Order)
						.Sum(x => x.Sum(p => p.Quantity));

					// Any remainder means a partial return. For example, 3 sold and 1 plus 1
					// returned leaves 1, so the sale is Partial; a return of 2 more would leave 0.
					if (position.Quantity - returnsTotal > Quantity.Zero)
					{
						ReturnType = ReturnType.Partial;

						return;
					}
				}

				// Universal lines are only checked once every goods line has been fully returned.
				var universalReturnPositions = returnDocuments
					.SelectMany(x => x.UniversalPositions)
					.GroupBy(x => new { x.SellPositionOrder, x.Id })
					.ToArray();

				foreach (var position in UniversalPositions)
				{
					var returnsTotal = universalReturnPositions
						.Where(x => x.Key.Id == position.Id && x.Key.SellPositionOrder == position.Order)
						.Sum(x => x.Sum(p => p.Quantity));

					if (position.Quantity - returnsTotal > Quantity.Zero)
					{
						ReturnType = ReturnType.Partial;

						return;
					}
				}

				// Reached only when no line of either kind has any quantity left.
				ReturnType = ReturnType.Full;
			}

			public void ApplyReturnType(ReturnType returnType)
			{
				ReturnType = returnType;
			}

			public void ChangeFiscalizationStatus(FiscalizationStatus status)
			{
				FiscalizationStatus = status;
			}

			/// <summary>
			/// Replaces the whole array rather than adding to it.
			/// </summary>
			public void ApplyPosTerminalTransactions(PosTerminalTransaction[] posTerminalTransactions)
			{
				PosTerminalTransactions = posTerminalTransactions;
			}

			public PaymentMethodId[] GetUsedPaymentMethods()
			{
				return Payments.Select(x => x.PaymentMethod).ToArray();
			}

			public Payment[] GetNetPayments(PaymentMethod[] paymentMethods)
			{
				var result = new List<Payment>(Payments.Length);

				// For each payment whose method is a Cash account, Change is subtracted, so 8000
				// in cash with 800 change is reported as 7200. Single throws if a payment's method
				// is missing from paymentMethods or appears there more than once.
				foreach (var payment in Payments)
				{
					// Сдача с наличных чеков счетов вычитается из суммы чека
					var paymentSum = paymentMethods
							.Single(x => x.Id == payment.PaymentMethod)
							.AccountType == AccountType.Cash
						? new PositiveMoney((payment.Sum - (Change ?? PositiveMoney.Zero)).Value)
						: payment.Sum;

					result.Add(new Payment(payment.Order, payment.PaymentMethod, paymentSum));
				}

				return result.ToArray();
			}

			/// <summary>
			/// Call this again after UpdateVatRate on any position, because positions do not update
			/// the document total themselves.
			/// </summary>
			public void UpdateTotalVatAmount()
			{
				var vatAmounts = Positions
					.Where(x => x.VatRate != null)
					.Select(x => x.VatAmount)
					.Concat(UniversalPositions
						.Where(x => x.VatRate != null)
						.Select(x => x.VatAmount))
					.ToArray();

				// Stays null when no line has a VAT rate, rather than becoming zero.
				TotalVatAmount = vatAmounts.Any() ? vatAmounts.Sum(x => x) : null;
			}
		}

		/// <summary>
		/// Goods line of a sale; its VatAmount is derived from Total and VatRate.
		/// </summary>
		public class SellPosition
		{
			public int Order { get; protected set; }
			public NomenclatureId Nomenclature { get; protected set; }
			public Quantity Quantity { get; protected set; }
			public PositiveMoney? Price { get; protected set; }
			public PositiveMoney? Discount { get; protected set; }
			public PositiveMoney Total { get; protected set; }
			public Percent? VatRate { get; protected set; }
			public PriceId PriceId { get; protected set; }
			public PositiveMoney? VatAmount { get; protected set; }
			public Mark? Mark { get; protected set; }
			public Mark[] Marks { get; protected set; }
			public PositiveMoney? Markup { get; protected set; }

			protected SellPosition()
			{
			}

			public SellPosition(
				int order,
				NomenclatureId nomenclature,
				Quantity quantity,
				PositiveMoney? price,
				PositiveMoney total,
				PositiveMoney? discount,
				Percent? vatRate,
				PriceId priceId,
				Mark[] marks,
				PositiveMoney? markup = null
			)
			{
				Nomenclature = nomenclature;
				Quantity = quantity;
				Price = price;
				Discount = discount;
				Total = total;
				VatRate = vatRate;
				Order = order;
				PriceId = priceId;
				Marks = marks;
				Markup = markup;

				CalculateVatAmount();
			}

			/// <summary>
			/// Extracts the VAT already included in Total, rounded to two decimals. For example, a
			/// total of 1120 at rate 12 gives 1120 × 12 / 112 = 120. Without a rate, VatAmount
			/// keeps its previous value.
			/// </summary>
			private void CalculateVatAmount()
			{
				if (VatRate != null)
				{
					VatAmount = new PositiveMoney(
						Math.Round(Total.Value * VatRate.Value / (100 + VatRate.Value), 2)
					);
				}
			}

			/// <summary>
			/// Вычисляет цену за единицу товара с учётом скидки и наценки
			/// </summary>
			/// <returns>Цена за единицу товара со скидкой и наценкой</returns>
			public PositiveMoney PriceAfterDiscountAndMarkup()
			{
				// A discount or markup that is null or zero counts as absent.
				if ((Discount == null || Discount == PositiveMoney.Zero) &&
					(Markup == null || Markup == PositiveMoney.Zero))
				{
					return Price!;
				}

				// With a discount or markup, the unit price is derived from the line total; for
				// example, 900 over 3 units gives 300.
				return (Total / Quantity)!;
			}

			/// <summary>
			/// Recomputes VatAmount for this line only.
			/// </summary>
			public void UpdateVatRate(Percent vatRate)
			{
				VatRate = vatRate;
				CalculateVatAmount();
			}
		}

		/// <summary>
		/// Free-form sale line identified by Guid and name instead of nomenclature; its Total is
		/// nullable.
		/// </summary>
		public class SellUniversalPosition
		{
			public int Order { get; protected set; }
			public Guid Id { get; protected set; }
			public string Name { get; protected set; } = null!;
			public Quantity Quantity { get; protected set; }
			public UnitId UnitId { get; protected set; } = null!;
			public PositiveMoney? Price { get; protected set; }
			public PositiveMoney? Discount { get; protected set; }
			public PositiveMoney? Total { get; protected set; }
			public Percent? VatRate { get; protected set; }
			public PositiveMoney? VatAmount { get; protected set; }
			public PositiveMoney? Markup { get; protected set; }

			protected SellUniversalPosition()
			{
			}

			public SellUniversalPosition(
				int order,
				Guid id,
				string name,
				Quantity quantity,
				UnitId unitId,
				PositiveMoney? price,
				PositiveMoney? total,
				PositiveMoney? discount,
				Percent? vatRate,
				PositiveMoney? markup = null
			)
			{
				Id = id;
				Name = name;
				Quantity = quantity;
				UnitId = unitId;
				Price = price;
				Discount = discount;
				Total = total;
				VatRate = vatRate;
				Order = order;
				Markup = markup;

				CalculateVatAmount();
			}

			private void CalculateVatAmount()
			{
				if (VatRate != null)
				{
					// Total is assumed non-null whenever a VAT rate is set.
					VatAmount = new PositiveMoney(
						Math.Round(Total!.Value * VatRate.Value / (100 + VatRate.Value), 2)
					);
				}
			}

			/// <summary>
			/// Вычисляет цену за единицу товара с учётом скидки и наценки
			/// </summary>
			/// <returns>Цена за единицу товара со скидкой и наценкой</returns>
			public PositiveMoney PriceAfterDiscountAndMarkup()
			{
				if ((Discount == null || Discount == PositiveMoney.Zero) &&
					(Markup == null || Markup == PositiveMoney.Zero))
				{
					return Price!;
				}

				// Same rule as in SellPosition: without a discount or markup, Price is returned;
				// otherwise Total is divided by Quantity.
				return (Total / Quantity)!;
			}

			public void UpdateVatRate(Percent vatRate)
			{
				VatRate = vatRate;
				CalculateVatAmount();
			}
		}
}
