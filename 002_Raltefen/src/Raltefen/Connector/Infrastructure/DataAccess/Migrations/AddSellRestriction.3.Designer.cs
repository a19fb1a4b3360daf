#pragma warning disable 219, 612, 618
#nullable enable

using System;
using Raltefen.Connector.Infrastructure.DataAccess;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20260609110444_AddSellRestriction")]
    public partial class AddSellRestriction : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.11");

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Addition", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.PLUHotModel", "PLUHot")
                        .WithMany()
                        .HasForeignKey("ReferenceId")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.Model", "GroupModel")
                        .WithMany()
                        .HasForeignKey("GroupModelId");

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.Group", "Group", b1 =>
                        {
                            b1.Property<Guid>("AdditionId")
                                .HasColumnType("TEXT");

                            b1.HasKey("AdditionId");

                            b1.ToTable("AdditionGroups");

                            b1.WithOwner()
                                .HasForeignKey("AdditionId");

                            b1.OwnsOne("Raltefen.Contracts.Colors", "Colors", b2 =>
                                {
                                    b2.Property<Guid>("GroupAdditionId")
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("Background")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("Foreground")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.HasKey("GroupAdditionId");

                                    b2.ToTable("GroupAdditionColors");

                                    b2.WithOwner()
                                        .HasForeignKey("GroupAdditionId");
                                });

                            b1.Navigation("Colors")
                                .IsRequired();
                        });

                    b.OwnsOne("Raltefen.Contracts.PosUIConfiguration.Addition.PlanFields", "PlanFields", b1 =>
                        {
                            b1.Property<Guid>("AdditionId")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("ActiveToTime")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("ValidFromTime")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Value")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("AdditionId");

                            b1.ToTable("AdditionPlanFields");

                            b1.WithOwner()
                                .HasForeignKey("AdditionId");
                        });

                    b.OwnsOne("Raltefen.Contracts.PosUIConfiguration.Addition.ViewFields", "ViewFields", b1 =>
                        {
                            b1.Property<Guid>("AdditionId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Description")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Image")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("AdditionId");

                            b1.ToTable("AdditionViewFields");

                            b1.WithOwner()
                                .HasForeignKey("AdditionId");
                        });

                    b.Navigation("Group")
                        .IsRequired();

                    b.Navigation("PLUHot");

                    b.Navigation("GroupModel");

                    b.Navigation("PlanFields");

                    b.Navigation("ViewFields")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.AdtModel", b =>
                {
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.Address", "Address", b1 =>
                        {
                            b1.Property<Guid>("AdtModelId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("PickUpPoint")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Street")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("AdtModelId");

                            b1.ToTable("AdtAddresses");

                            b1.WithOwner()
                                .HasForeignKey("AdtModelId");
                        });

                    b.Navigation("Address")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CarTransit", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.AdtModel", "Adt")
                        .WithMany()
                        .HasForeignKey("DeliveryAdtId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Adt");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.FavouriteList", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.FavouriteList", "Parent")
                        .WithMany()
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.FavouriteItemInfo", "FavouriteItemInfo", b1 =>
                        {
                            b1.Property<Guid>("FavouriteListId")
                                .HasColumnType("TEXT");

                            b1.HasKey("FavouriteListId");

                            b1.ToTable("FavouriteLists");

                            b1.WithOwner()
                                .HasForeignKey("FavouriteListId");

                            b1.OwnsOne("Raltefen.Contracts.Colors", "Colors", b2 =>
                                {
                                    b2.Property<Guid>("FavouriteItemInfoFavouriteListId")
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("Background")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("Foreground")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.HasKey("FavouriteItemInfoFavouriteListId");

                                    b2.ToTable("FavouriteItemInfoColors");

                                    b2.WithOwner()
                                        .HasForeignKey("FavouriteItemInfoFavouriteListId");
                                });

                            b1.Navigation("Colors")
                                .IsRequired();
                        });

                    b.OwnsOne("Raltefen.Contracts.PosUIConfiguration.FavouriteList.PlanFields", "PlanFields", b1 =>
                        {
                            b1.Property<Guid>("FavouriteListId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Description")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Value")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("FavouriteListId");

                            b1.ToTable("FavouriteListPlanFields");

                            b1.WithOwner()
                                .HasForeignKey("FavouriteListId");
                        });

                    b.Navigation("FavouriteItemInfo")
                        .IsRequired();

                    b.Navigation("Parent");

                    b.Navigation("PlanFields")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.FavouriteListsItems", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.FavouriteList", "Parent")
                        .WithMany("FavouriteListsItems")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.FavouriteListsItems", "ParentItem")
                        .WithMany("ChildItems")
                        .HasForeignKey("ParentId1")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation("Parent");

                    b.Navigation("ParentItem");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.GroupModel", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.Group", "Group")
                        .WithMany()
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Group");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Model", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.Model", "Parent")
                        .WithOne()
                        .HasForeignKey("Raltefen.Connector.Domain.Entities.Model", "ParentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne("Raltefen.Contracts.PosInitParameters", "LinkedResources", b1 =>
                        {
                            b1.Property<Guid>("ModelId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("ConnectorDataUri")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("RestPrefix")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("ModelId");

                            b1.ToTable("ModelLinkedResources");

                            b1.WithOwner()
                                .HasForeignKey("ModelId");
                        });

                    b.Navigation("LinkedResources")
                        .IsRequired();

                    b.Navigation("Parent");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.OrderCarItem", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.OrderCarItem", "Parent")
                        .WithMany()
                        .HasForeignKey("ParentId");

                    b.HasOne("Raltefen.Connector.Domain.Entities.CarTransit", "Transit")
                        .WithMany()
                        .HasForeignKey("TransitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.PLUHotModel", "Product")
                        .WithMany()
                        .HasForeignKey("ProductId");

                    b.Navigation("Parent");

                    b.Navigation("Transit");

                    b.Navigation("Product");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.PLUHotModelPLUHotModel", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.PLUHotModel", null)
                        .WithMany()
                        .HasForeignKey("PLUHotModelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.PLUHotModel", null)
                        .WithMany()
                        .HasForeignKey("PLUHotModelId1")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.FavouriteListModel", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.FavouriteList", null)
                        .WithMany()
                        .HasForeignKey("FavouriteListsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.Model", null)
                        .WithMany()
                        .HasForeignKey("ModelsId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.SellRestriction", b =>
                {
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.ChangeInfo", "Created", b1 =>
                        {
                            b1.Property<long>("SellRestrictionId")
                                .HasColumnType("INTEGER");

                            b1.Property<string>("User")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("Timestamp")
                                .HasColumnType("TEXT");

                            b1.HasKey("SellRestrictionId");

                            b1.ToTable("SellRestrictionCreated");

                            b1.WithOwner()
                                .HasForeignKey("SellRestrictionId");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.ChangeInfo", "Modified", b1 =>
                        {
                            b1.Property<long>("SellRestrictionId")
                                .HasColumnType("INTEGER");

                            b1.Property<string>("User")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("Timestamp")
                                .HasColumnType("TEXT");

                            b1.HasKey("SellRestrictionId");

                            b1.ToTable("SellRestrictionModified");

                            b1.WithOwner()
                                .HasForeignKey("SellRestrictionId");
                        });

                    b.Navigation("Created")
                        .IsRequired();

                    b.Navigation("Modified")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CarTransit", b =>
                {
                    b.Navigation("Items");

                    b.Navigation("OrderCarItems");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.FavouriteList", b =>
                {
                    b.Navigation("FavouriteListsItems");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.FavouriteListsItems", b =>
                {
                    b.Navigation("ChildItems");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Model", b =>
                {
                    b.Navigation("Additions");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.PLUHotModel", b =>
                {
                    b.Navigation("CompositionsFast");

                    b.Navigation("PLUHotComposition");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.SellRestriction", b =>
                {
                    b.Navigation("Products");
                });
#pragma warning restore 612, 618
        }
    }
}
