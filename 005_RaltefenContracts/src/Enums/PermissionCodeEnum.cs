/*
 * Permission codes with explicit numbers. Only the numbers matter on the wire, so members may be
 * moved in the file but a value must never change.
 */
namespace Raltefen.Contracts.Enums;

/// <summary>
/// Wire copy of the Domain PermissionCode: same names, same numbers (74 to 77 unused there too).
/// </summary>
public enum PermissionCodeEnum
{
    /// <summary>
    /// Numbering starts at 1, so 0, the enum's default, names no permission.
    /// </summary>
    EditCompany = 1,
    MoveCompanyToArchive = 2,

    CreateStore = 3,
    EditStore = 4,
    MoveStoreToArchive = 5,

    ViewWarehouses = 6,
    CreateWarehouse = 7,
    EditWarehouse = 8,
    MoveWarehouseToArchive = 9,

    CreateEmployee = 10,
    EditEmployee = 11,
    MoveEmployeeToArchive = 12,
    
    CreateRole = 13,
    EditRole = 14,
    DeleteRole = 15,

    ManageDictionaries = 16,
    
    CreateNomenclatureItem = 17,
    EditNomenclatureItem = 18,
    DeleteNomenclatureItem = 19,

    ViewAccounts = 20,
    CreateAccount = 21,
    EditAccount = 22,
    DeleteAccount = 23,

    ViewAccountOperations = 24,

    ViewCashboxes = 25,
    CreateCashbox = 26,
    EditCashbox = 27,
    DeleteCashbox = 28,

    AccountOperations = 29,

    ViewEmployees = 30,

    ViewPriceLists = 31,
    CreatePriceListDraft = 32,
    EditPriceList = 33,
    ActivatePriceList = 34,
    DeletePriceList = 35,

    ChangeMinMaxProductsCount = 36,

    // Documents

    ViewAcceptances = 37,
    /// <summary>
    /// Codes follow their numbers, not the heading above them.
    /// </summary>
    ManageAcceptanceDrafts = 38,

    /// <summary>
    /// ViewRoles sits among the document codes only because of its number, 39, since the role codes
    /// are 13 to 15.
    /// </summary>
    ViewRoles = 39,
    CreateAcceptance = 40,

    ViewRemains = 41,

    ViewPostingList = 42,
    ManagePostingDrafts = 43,
    CreatePosting = 44,

    ViewWriteOffList = 45,
    ManageWriteOffDrafts = 46,
    CreateWriteOff= 47,

    ViewMovements = 48,
    ManageMovementDrafts = 49,
    CreateMovement = 50,

    ViewRevisions = 51,
    Revision = 52,

    NomenclatureExport = 53,
    SyncProductsByRevision = 54,

    ViewSellList = 55,
    CreateSell = 56,
    
    ViewReturnSellList = 57,
    CreateReturnSell = 58,
    
    ViewCompanyDashboard = 59,
    ManageLicenseForStoreAndCashbox = 60,
    
    ManageEquipment = 61,

    ManageCompanySettings = 62,
    
    ViewPrescripts = 63,
    ManagePrescripts = 64,

    ViewProductionActs = 65,
    ManageProductionActs = 66,
    
    ViewReturnsSuppliers = 67,
    ManageReturnSuppliers = 68,
    ManageReturnSuppliersDrafts = 69,
    DeleteRevision = 70,

    DeleteSellsReturns = 71,
    DeleteItemFromCart = 72,
    ApplyDiscountToCartItem = 73,

    /// <summary>
    /// The numbers jump from 73 to 78, so 74 to 77 name no member.
    /// </summary>
    ViewNomenclatures = 78,
    ViewCompanies = 79,
    ViewAdjustmentPrices = 80,
    ViewStores = 81,
    ManagePriceTypes = 82,
    ViewShifts = 83,
    ViewShiftDetail = 84,
    Admin = 85,
    ViewCanceledPositions = 86,
    ApplyDiscountToNomenclature = 87,
    
    OpenCashRegister = 88,
    DepositCash = 89,
    WithdrawCash = 90,

    CreateOrder = 91,
    ViewOrders = 92,
    
    ViewRaltefenLiveAdvices = 93,
    SellUniversalNames = 94,
    UsersAdministration = 95,
    /// <summary>
    /// This is the highest code. A new permission should take a new number rather than reuse a gap.
    /// </summary>
    ServiceCenterManageLicenses = 96
}
