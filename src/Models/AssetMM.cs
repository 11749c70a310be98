/*
 * Gives the application one Entity Framework 6 session over the AssetMM database: a queryable,
 * change-tracked set for each mapped entity type, plus a composable wrapper for the store function
 * splitstring. The model comes from a designer-generated mapping rather than from code, so the
 * constructor only names the connection string and OnModelCreating refuses to build a model.
 * Callers create a context, query or change entities through the sets, and save through the
 * inherited DbContext methods. The function wrapper builds its query on the context's underlying
 * ObjectContext, so it shares that context's connection and lifetime.
 */
namespace AssetMM.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    
    public partial class AssetMM : DbContext
    {
        /// <summary>
        /// The "name=" form makes EF read the connection string called AssetMM from the application
        /// configuration. If no such entry exists, EF throws rather than treating the text as a
        /// database name. The entry must also carry the metadata for the mapped model.
        /// </summary>
        public AssetMM()
            : base("name=AssetMM")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // EF only calls this when it has to build the model from code, which happens when the
            // connection string is a plain one without model metadata. Throwing here turns that
            // misconfiguration into an immediate error instead of a model inferred from these
            // classes.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each set is declared virtual so a derived context or test double can substitute it. The
        /// element types and their table mappings are defined by the model, so renaming a property
        /// here without changing the model breaks the mapping.
        /// </summary>
        public virtual DbSet<Addr_Amphoe> Addr_Amphoe { get; set; }
        public virtual DbSet<Addr_Country> Addr_Country { get; set; }
        public virtual DbSet<Addr_District> Addr_District { get; set; }
        public virtual DbSet<Addr_Province> Addr_Province { get; set; }
        public virtual DbSet<AssetCountHead> AssetCountHeads { get; set; }
        public virtual DbSet<AssetCountLine> AssetCountLines { get; set; }
        public virtual DbSet<AssetHeader> AssetHeaders { get; set; }
        public virtual DbSet<AssetHeader_Backup> AssetHeader_Backup { get; set; }
        public virtual DbSet<AssetOptionField> AssetOptionFields { get; set; }
        public virtual DbSet<BankInfo> BankInfoes { get; set; }
        public virtual DbSet<CompanyAddrInfo> CompanyAddrInfoes { get; set; }
        public virtual DbSet<CompanyInfo> CompanyInfoes { get; set; }
        public virtual DbSet<Config> Configs { get; set; }
        public virtual DbSet<CreditTerm> CreditTerms { get; set; }
        public virtual DbSet<CurrencyInfo> CurrencyInfoes { get; set; }
        public virtual DbSet<CustomerAddrInfo> CustomerAddrInfoes { get; set; }
        public virtual DbSet<CustomerInfo> CustomerInfoes { get; set; }
        public virtual DbSet<DashBoard> DashBoards { get; set; }
        public virtual DbSet<DashBoardMenu> DashBoardMenus { get; set; }
        public virtual DbSet<DocFile> DocFiles { get; set; }
        public virtual DbSet<DocFileData> DocFileDatas { get; set; }
        public virtual DbSet<IDGenerator> IDGenerators { get; set; }
        public virtual DbSet<ItemBarcode> ItemBarcodes { get; set; }
        public virtual DbSet<ItemBrandInfo> ItemBrandInfoes { get; set; }
        public virtual DbSet<ItemColor> ItemColors { get; set; }
        public virtual DbSet<ItemInfo> ItemInfoes { get; set; }
        public virtual DbSet<ItemMovement> ItemMovements { get; set; }
        public virtual DbSet<ItemPriceInfo> ItemPriceInfoes { get; set; }
        public virtual DbSet<ItemSize> ItemSizes { get; set; }
        public virtual DbSet<Link> Links { get; set; }
        public virtual DbSet<LinkDev> LinkDevs { get; set; }
        public virtual DbSet<LocationInfo> LocationInfoes { get; set; }
        public virtual DbSet<LoginLog> LoginLogs { get; set; }
        public virtual DbSet<LogJ> LogJs { get; set; }
        public virtual DbSet<LogLink> LogLinks { get; set; }
        public virtual DbSet<LogSchedule> LogSchedules { get; set; }
        public virtual DbSet<MasterTypeHead> MasterTypeHeads { get; set; }
        public virtual DbSet<MasterTypeLine> MasterTypeLines { get; set; }
        public virtual DbSet<MenuAccess> MenuAccesses { get; set; }
        public virtual DbSet<Notify> Notifies { get; set; }
        public virtual DbSet<NotifySchedule> NotifySchedules { get; set; }
        public virtual DbSet<NotifySender> NotifySenders { get; set; }
        public virtual DbSet<OptionField> OptionFields { get; set; }
        public virtual DbSet<Solvilio_University_Asset_Physical_Count_Entries> Solvilio_University_Asset_Physical_Count_Entries { get; set; }
        public virtual DbSet<sysdiagram> sysdiagrams { get; set; }
        public virtual DbSet<TaxInfo> TaxInfoes { get; set; }
        public virtual DbSet<ThaiPostAddress> ThaiPostAddresses { get; set; }
        public virtual DbSet<TokenUrl> TokenUrls { get; set; }
        public virtual DbSet<TransactionLog> TransactionLogs { get; set; }
        public virtual DbSet<UnitConvert> UnitConverts { get; set; }
        public virtual DbSet<UserGroupInBoard> UserGroupInBoards { get; set; }
        public virtual DbSet<UserGroupInCompany> UserGroupInCompanies { get; set; }
        public virtual DbSet<UserGroupInfo> UserGroupInfoes { get; set; }
        public virtual DbSet<UserGroupInTask> UserGroupInTasks { get; set; }
        public virtual DbSet<UserGroupPermission> UserGroupPermissions { get; set; }
        public virtual DbSet<UserInBoard> UserInBoards { get; set; }
        public virtual DbSet<UserInCompany> UserInCompanies { get; set; }
        public virtual DbSet<UserInfo> UserInfoes { get; set; }
        public virtual DbSet<UserInGroup> UserInGroups { get; set; }
        public virtual DbSet<UserLogInHistory> UserLogInHistories { get; set; }
        public virtual DbSet<UserMenu> UserMenus { get; set; }
        public virtual DbSet<UserPermission> UserPermissions { get; set; }
        public virtual DbSet<VendorAddrInfo> VendorAddrInfoes { get; set; }
        public virtual DbSet<VendorInfo> VendorInfoes { get; set; }
        public virtual DbSet<ZPickingHead> ZPickingHeads { get; set; }
        public virtual DbSet<ZPickingLine> ZPickingLines { get; set; }
        public virtual DbSet<ZPickingLot> ZPickingLots { get; set; }
        public virtual DbSet<ZPOHead> ZPOHeads { get; set; }
        public virtual DbSet<ZPOLine> ZPOLines { get; set; }
        public virtual DbSet<ZPOLot> ZPOLots { get; set; }
        public virtual DbSet<ZProdHead> ZProdHeads { get; set; }
        public virtual DbSet<ZProdLine> ZProdLines { get; set; }
        public virtual DbSet<ZProdLot> ZProdLots { get; set; }
        public virtual DbSet<ZSOHead> ZSOHeads { get; set; }
        public virtual DbSet<ZSOLine> ZSOLines { get; set; }
        public virtual DbSet<ZSOLot> ZSOLots { get; set; }
        public virtual DbSet<ZStockAdjustCount> ZStockAdjustCounts { get; set; }
        public virtual DbSet<ZStockAdjustHead> ZStockAdjustHeads { get; set; }
        public virtual DbSet<ZStockAdjustLine> ZStockAdjustLines { get; set; }
        public virtual DbSet<ZStockBalance> ZStockBalances { get; set; }
        public virtual DbSet<ZTransferHead> ZTransferHeads { get; set; }
        public virtual DbSet<ZTransferLine> ZTransferLines { get; set; }
        public virtual DbSet<ZTransferLot> ZTransferLots { get; set; }
        /// <summary>
        /// Sets from here on are queried like the others. Whether changes to them can be saved
        /// depends on the store object each is mapped to, which is defined in the model, not here.
        /// </summary>
        public virtual DbSet<vw_AssetCountHead> vw_AssetCountHead { get; set; }
        public virtual DbSet<vw_AssetCountLine> vw_AssetCountLine { get; set; }
        public virtual DbSet<vw_AssetHeader> vw_AssetHeader { get; set; }
        public virtual DbSet<vw_AssetOptionField> vw_AssetOptionField { get; set; }
        public virtual DbSet<vw_CompanyAddrInfo> vw_CompanyAddrInfo { get; set; }
        public virtual DbSet<vw_CompanyInfo> vw_CompanyInfo { get; set; }
        public virtual DbSet<vw_CustomerAddrInfo> vw_CustomerAddrInfo { get; set; }
        public virtual DbSet<vw_CustomerInfo> vw_CustomerInfo { get; set; }
        public virtual DbSet<vw_DocFile> vw_DocFile { get; set; }
        public virtual DbSet<vw_DocFileDataWithDocKey> vw_DocFileDataWithDocKey { get; set; }
        public virtual DbSet<vw_ItemInfo> vw_ItemInfo { get; set; }
        public virtual DbSet<vw_LocationInfo> vw_LocationInfo { get; set; }
        public virtual DbSet<vw_OptionField> vw_OptionField { get; set; }
        public virtual DbSet<vw_PermissionGroupInMenu> vw_PermissionGroupInMenu { get; set; }
        public virtual DbSet<vw_PermissionInBoard> vw_PermissionInBoard { get; set; }
        public virtual DbSet<vw_PermissionInCompany> vw_PermissionInCompany { get; set; }
        public virtual DbSet<vw_PermissionInMenu> vw_PermissionInMenu { get; set; }
        public virtual DbSet<vw_Postcode> vw_Postcode { get; set; }
        public virtual DbSet<vw_ThaiPostAddress> vw_ThaiPostAddress { get; set; }
        public virtual DbSet<vw_UIC> vw_UIC { get; set; }
        public virtual DbSet<vw_UIM> vw_UIM { get; set; }
        public virtual DbSet<vw_UserGroupInfo> vw_UserGroupInfo { get; set; }
        public virtual DbSet<vw_UserInBoard> vw_UserInBoard { get; set; }
        public virtual DbSet<vw_UserInfo> vw_UserInfo { get; set; }
        public virtual DbSet<vw_UserInGroup> vw_UserInGroup { get; set; }
        public virtual DbSet<vw_VendorAddrInfo> vw_VendorAddrInfo { get; set; }
        public virtual DbSet<vw_VendorInfo> vw_VendorInfo { get; set; }
        public virtual DbSet<Zvw_POLine> Zvw_POLine { get; set; }
        public virtual DbSet<Zvw_POLot> Zvw_POLot { get; set; }
    
        /// <summary>
        /// The attribute binds this method to the function splitstring in the AssetMM model
        /// namespace. When the call appears inside another LINQ to Entities query, EF translates it
        /// to SQL and the method body is not run; the body only runs when the method is called
        /// directly.
        /// </summary>
        [DbFunction("AssetMM", "splitstring")]
        public virtual IQueryable<splitstring_Result> splitstring(string stringToSplit)
        {
            // A null argument still needs a typed parameter, because EF cannot infer a type from
            // null. Giving typeof(string) sends a database NULL of the right type, while a
            // non-null value takes its type from the value.
            var stringToSplitParameter = stringToSplit != null ?
                new ObjectParameter("stringToSplit", stringToSplit) :
                new ObjectParameter("stringToSplit", typeof(string));
    
            // The Entity SQL text refers to @stringToSplit, so it must match the parameter name
            // above. CreateQuery only builds the query; nothing goes to the database until the
            // result is enumerated, and it runs on this context's connection, so it must be
            // enumerated before the context is disposed.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<splitstring_Result>("[AssetMM].[splitstring](@stringToSplit)", stringToSplitParameter);
        }
    }
}
