using System;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using AddColumnBuilder = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class BuyerDebt : Migration
    {
        [Serializable]
        private sealed partial class ModelConfigurations
        {
            public static Func<ColumnsBuilder, ColumnBuilderSet7<AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder>> AddColumnsFactory;
            public static Action<CreateTableBuilder<ColumnBuilderSet7<AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder>>> CreateTableAction;
            public static Func<ColumnsBuilder, ColumnBuilderSet12<AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder>> AddColumnsFactoryAlt;
            public static Action<CreateTableBuilder<ColumnBuilderSet12<AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder>>> CreateTableActionAlt;
            public static Action<EntityTypeBuilder> EntityConfigure1;
            public static Action<EntityTypeBuilder> EntityConfigure2;
            public static Action<EntityTypeBuilder> EntityConfigure3;
            public static Action<EntityTypeBuilder> EntityConfigure4;
            public static Action<EntityTypeBuilder> EntityConfigure5;
            public static Action<EntityTypeBuilder> EntityConfigure6;
            public static Action<EntityTypeBuilder> EntityConfigure7;
            public static Action<EntityTypeBuilder> EntityConfigure8;
            public static Action<EntityTypeBuilder> EntityConfigure9;
            public static Action<EntityTypeBuilder> EntityConfigure10;
            public static Action<EntityTypeBuilder> EntityConfigure11;
            public static Action<EntityTypeBuilder> EntityConfigure12;
            public static Action<EntityTypeBuilder> EntityConfigure13;
            public static Action<EntityTypeBuilder> EntityConfigure14;
            public static Action<EntityTypeBuilder> EntityConfigure15;
            public static Action<EntityTypeBuilder> EntityConfigure16;
            public static Action<EntityTypeBuilder> EntityConfigure17;
            public static Action<EntityTypeBuilder> EntityConfigure18;
            public static Action<EntityTypeBuilder> EntityConfigure19;
            public static Action<EntityTypeBuilder> EntityConfigure20;
            public static Action<EntityTypeBuilder> EntityConfigure21;
            public static Action<EntityTypeBuilder> EntityConfigure22;
            public static Action<EntityTypeBuilder> EntityConfigure23;
            public static Action<EntityTypeBuilder> EntityConfigure24;
            public static Action<EntityTypeBuilder> EntityConfigure25;
            public static Action<EntityTypeBuilder> EntityConfigure26;
            public static Action<EntityTypeBuilder> EntityConfigure27;
            public static Action<EntityTypeBuilder> EntityConfigure28;
            public static Action<EntityTypeBuilder> EntityConfigure29;
            public static Action<EntityTypeBuilder> EntityConfigure30;
            public static Action<EntityTypeBuilder> EntityConfigure31;
            public static Action<EntityTypeBuilder> EntityConfigure32;
            public static Action<OwnedNavigationBuilder> OwnedDetailsConfiguration;
            public static Action<EntityTypeBuilder> EntityConfigure34;
            public static Action<OwnedNavigationBuilder> OwnedSummaryConfiguration;
            public static Action<EntityTypeBuilder> EntityConfigure36;
            public static Action<EntityTypeBuilder> EntityConfigure37;
            public static Action<OwnedNavigationBuilder> OwnedTermsConfiguration;
            public static Action<OwnedNavigationBuilder> OwnedScheduleConfiguration;
            public static Action<EntityTypeBuilder> EntityConfigure40;
            public static Action<OwnedNavigationBuilder> OwnedPaymentConfiguration;
            public static Action<OwnedNavigationBuilder> OwnedReceiptConfiguration;
            public static Action<OwnedNavigationBuilder> OwnedAllocationConfiguration;
            public static Action<EntityTypeBuilder> EntityConfigure44;
            public static Action<OwnedNavigationBuilder> OwnedHistoryConfiguration;
            public static Action<EntityTypeBuilder> EntityConfigure46;
            public static Action<OwnedNavigationBuilder> OwnedConfigure47;
            public static Action<OwnedNavigationBuilder> OwnedConfigure48;
            public static Action<OwnedNavigationBuilder> OwnedConfigure49;
            public static Action<OwnedNavigationBuilder> OwnedConfigure50;
            public static Action<EntityTypeBuilder> EntityConfigure51;
            public static Action<OwnedNavigationBuilder> OwnedConfigure52;
            public static Action<OwnedNavigationBuilder> OwnedConfigure53;
            public static Action<OwnedNavigationBuilder> OwnedConfigure54;
            public static Action<EntityTypeBuilder> EntityConfigure55;
            public static Action<OwnedNavigationBuilder> OwnedConfigure56;
            public static Action<OwnedNavigationBuilder> OwnedConfigure57;
            public static Action<EntityTypeBuilder> EntityConfigure58;
            public static Action<EntityTypeBuilder> EntityConfigure59;
            public static Action<EntityTypeBuilder> EntityConfigure60;
            public static Action<OwnedNavigationBuilder> OwnedConfigure61;
            public static Action<EntityTypeBuilder> EntityConfigure62;
            public static Action<OwnedNavigationBuilder> OwnedConfigure63;
            public static Action<EntityTypeBuilder> EntityConfigure64;
            public static Action<OwnedNavigationBuilder> OwnedConfigure65;
            public static Action<EntityTypeBuilder> EntityConfigure66;
            public static Action<EntityTypeBuilder> EntityConfigure67;
            public static Action<OwnedNavigationBuilder> OwnedConfigure68;
            public static Action<EntityTypeBuilder> EntityConfigure69;
            public static Action<OwnedNavigationBuilder> OwnedConfigure70;
            public static Action<OwnedNavigationBuilder> OwnedConfigure71;
            public static Action<EntityTypeBuilder> EntityConfigure72;
            public static Action<OwnedNavigationBuilder> OwnedConfigure73;
            public static Action<OwnedNavigationBuilder> OwnedConfigure74;
            public static Action<OwnedNavigationBuilder> OwnedConfigure75;
            public static Action<OwnedNavigationBuilder> OwnedConfigure76;
            public static Action<EntityTypeBuilder> EntityConfigure77;
            public static Action<OwnedNavigationBuilder> OwnedConfigure78;
            public static Action<EntityTypeBuilder> EntityConfigure79;
            public static Action<EntityTypeBuilder> EntityConfigure80;
            public static Action<OwnedNavigationBuilder> OwnedCiAction;
            public static Action<OwnedNavigationBuilder> OwnedChAction;
            public static Action<OwnedNavigationBuilder> OwnedCjAction;
            public static Action<EntityTypeBuilder> EntityConfigure84;
            public static Action<EntityTypeBuilder> EntityConfigure85;
            public static Action<EntityTypeBuilder> EntityConfigure86;
            public static Action<EntityTypeBuilder> EntityConfigure87;
            public static Action<OwnedNavigationBuilder> OwnedCoAction;
            public static Action<OwnedNavigationBuilder> OwnedCpAction;
            public static Action<EntityTypeBuilder> EntityConfigure90;
            public static Action<EntityTypeBuilder> EntityConfigure91;
            public static Action<EntityTypeBuilder> EntityConfigure92;
            public static Action<EntityTypeBuilder> EntityConfigure93;
            public static Action<EntityTypeBuilder> EntityConfigure94;
            public static Action<EntityTypeBuilder> EntityConfigure95;

            public static readonly ModelConfigurations Instance = new ModelConfigurations();

            internal ColumnBuilderSet7<AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder> BuildColumns(ColumnsBuilder table)
            {
                return new ColumnBuilderSet7<AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder>(
                    table.Column<Guid>(type: "TEXT", nullable: false),
                    table.Column<string>(type: "TEXT", nullable: false),
                    table.Column<string>(type: "TEXT", nullable: false),
                    table.Column<int>(type: "INTEGER", nullable: false),
                    table.Column<Guid>(type: "TEXT", nullable: false),
                    table.Column<decimal>(type: "TEXT", precision: 19, scale: 2, nullable: false),
                    table.Column<bool>(type: "INTEGER", nullable: false));
            }
        }
    }
}
