/*
 * Builds the printed text of one invoice cell for a single row object. The method works in two
 * phases. The first phase detects o's kind: order item, service, combined property pricing,
 * design, offset paper, lithography or property tuple. It then works out a base price, the VAT
 * amount vatPrice1, the avarez amount and a unit suffix, with newConfig flags deciding whether
 * designs and services are folded into an item's price. The second phase splits
 * col.FACTOR_COLUMN_ID on commas, maps each id to a FactorColumnEnum column and produces that
 * column's text for o's kind. It joins the non-placeholder pieces with " / ". Money columns
 * convert from the program's default currency to the factor's default currency before formatting.
 */
using System;
using System.Linq;
using BELNOREL.ChapyarBT.BUS;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Data;
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarBT.Enums;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS;
using WelsaNex.Business.BusinessObject;
namespace BELNOREL.ReportLib
{
	public partial class myPrintSetting
	{
		/// <summary>
		/// Returns the cell text for row object o under column col. radif is the row number printed
		/// by the radif column. relatedObject is the owning order for order items, and the parent
		/// item or service for combined-property rows. orderType is used only for the unit price of
		/// combined-property rows. If o is none of the handled types, both taxes stay zero and most
		/// type-specific columns leave an empty string. Columns such as Avarez, Maliat, radif and
		/// LatCount still print their values.
		/// </summary>
		private static string GetColumnValue(object o, ReportColumnsClass col, int radif, object relatedObject, orderTypeEnum orderType)
		{
			// Placeholder for a cell with no meaningful value. The filter at the end of the loop
			// drops it from the joined text. The method returns it only when every listed column
			// came out empty or as this placeholder.
			string undefined = "---";
			// col may list several column ids separated by commas, so two ids give two pieces
			// joined into one cell. An empty FACTOR_COLUMN_ID splits into one empty entry, which
			// Convert.ToInt32 rejects with a FormatException.
			string[] splitFactorColumnIDs = col.FACTOR_COLUMN_ID.Split(',');
			// Accumulates the pieces produced by each listed column, in the order the ids appear.
			string str = "";
			// Each typed slot starts as a fresh default instance, and only the first-phase branch
			// that matches o replaces it. The column cases below read the slot whose type test
			// matches o.
			orderItemsClass orderItem = new orderItemsClass();
			orderItemServicesClass service = new orderItemServicesClass();
			tableRefIDPropertyClass property = new tableRefIDPropertyClass();
			orderItemDesignClass design = new orderItemDesignClass();
			OrderItemOffsetParameterClass paper = new OrderItemOffsetParameterClass();
			OrderItemLithographyNewClass Lithography = new OrderItemLithographyNewClass();
			// Tax amounts are computed once in the first phase and reused by every tax and gross
			// column. Both stay zero for property tuples and for unhandled types.
			decimal vatPrice1 = new decimal();
			decimal avarezPrice = new decimal();
			// Unit suffix appended to the size columns. For order items and designs IS_CM decides
			// it, paper and lithography get a fixed value, and other kinds leave it empty.
			string metrajType = "";
			// Base price that the taxes are computed on. For order items it may already include
			// folded-in design, service and order-level service amounts.
			decimal overallPrice = new decimal();
			if (o is orderItemsClass)
			{
				orderItem = (orderItemsClass)o;
				// Starts from GetOverallPrice for the item. The flags below then add the amounts
				// that are not printed as rows of their own, so the item's taxes and totals cover
				// them.
				overallPrice = GetOverallPrice(orderItem);
				// When designs are not printed separately, their total joins the item's price; for
				// example, 1000 plus a 200 design total gives 1200.
				if (!newConfig.PRINT_ITEM_DESIGN_ON_FACTOR)
					overallPrice += orderItem.OVERALL_DESIGN_PRICE;
				if (!newConfig.PRINT_ITEM_SERVICE_ON_FACTOR)
				{
					overallPrice += orderItem.OVERALL_SERVICES_PRICE;

					if (relatedObject is orderClass)
					{
						orderClass relatedOrder = relatedObject as orderClass;
						// Order-level services are added to the order's last item only, so summing
						// the printed rows counts them exactly once. This check requires
						// relatedObject to be the order that owns the item.
						if (relatedOrder.ORDER_ITEMS.Last().ID == orderItem.ID)
						{
							overallPrice += relatedOrder.OVERALL_ORDER_SERVICES_PRICE;
						}
					}

				}

				// A positive OVERALL_NEW_VAT_PRICE on the order makes VAT be recomputed from
				// NEW_VAT_PERCENT on the folded price, so folded design and service amounts are
				// taxed too. Otherwise the item's stored VatPrice is used when it is positive, and
				// VAT stays zero when it is not.
				if (orderItem.ORDER.OVERALL_NEW_VAT_PRICE > 0)
				{
					vatPrice1 = Math.Round(overallPrice * (orderItem.ORDER.NEW_VAT_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
				}
				else if (orderItem.VatPrice > 0)
				{
					vatPrice1 = orderItem.VatPrice;
				}

				// Avarez is computed like VAT but from the order's AVAREZ_PERCENT, with no stored
				// fallback. A zero percent leaves it zero.
				if (orderItem.ORDER.AVAREZ_PERCENT > 0)
				{
					avarezPrice = Math.Round(overallPrice * (orderItem.ORDER.AVAREZ_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
				}

				// The suffix follows IS_CM and is used by the Metraj, WIDTH and WidthXHeight
				// columns.
				metrajType = orderItem.IS_CM ? "س م" : "متر";
			}
			else if (o is orderItemServicesClass)
			{
				service = (orderItemServicesClass)o;
				// Services are taxed on their own overall price. No design or order-level folding
				// applies to them.
				decimal finalPrice = GetOverallPrice(service);

				// A service can hang off an order directly or through an order item, so both paths
				// are null-guarded. A positive percent on either path triggers recomputation.
				if ((service.ORDER_ITEM?.ORDER?.NEW_VAT_PERCENT ?? 0) > 0 || (service.ORDER?.NEW_VAT_PERCENT ?? 0) > 0)
				{
					// The larger of the two percents wins: 9 on the direct order and 0 through the
					// item gives 9.
					vatPrice1 = Math.Round(finalPrice * (Math.Max(service.ORDER?.NEW_VAT_PERCENT ?? 0, service.ORDER_ITEM?.ORDER?.NEW_VAT_PERCENT ?? 0) / 100), newConfig.CONFIG.SCALE_DIGITS);
				}
				else if (service.VatPrice > 0)
				{
					vatPrice1 = service.VatPrice;
				}

				// Services use their own AVAREZ_PERCENT rather than the order's.
				if (service.AVAREZ_PERCENT > 0)
				{
					avarezPrice = Math.Round(finalPrice * (service.AVAREZ_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
				}
			}
			else
			{
				// Combined property pricing is tested before the concrete types, so an object that
				// also matches one of them is handled as combined.
				IcombinedPropertyPricingVO combined = o as IcombinedPropertyPricingVO;

				if (combined != null)
				{
					decimal VAT_PERCENT = 0;
					decimal AVAREZ_PERCENT = 0;
					decimal VATPRICE = 0;

					// Rates for a combined row come from its parent in relatedObject. If the
					// parent is neither an order item nor a service, all three stay zero and no
					// tax is shown.
					orderItemsClass oi = relatedObject as orderItemsClass;
					if (oi != null)
					{
						VAT_PERCENT = oi.ORDER?.NEW_VAT_PERCENT ?? 0;
						AVAREZ_PERCENT = oi.ORDER?.AVAREZ_PERCENT ?? 0;
						VATPRICE = oi.VatPrice;
					}
					else
					{
						orderItemServicesClass os = relatedObject as orderItemServicesClass;

						if (os != null)
						{
							VAT_PERCENT = Math.Max(os.ORDER?.NEW_VAT_PERCENT ?? 0, os.ORDER_ITEM?.ORDER?.NEW_VAT_PERCENT ?? 0);

							// The service's own avarez percent takes priority. If it is zero, the
							// direct order's percent is used, otherwise the item's order's, and
							// zero if neither exists.
							AVAREZ_PERCENT = os.AVAREZ_PERCENT > 0 ? os.AVAREZ_PERCENT : (os.ORDER ?? os.ORDER_ITEM?.ORDER)?.AVAREZ_PERCENT ?? 0;
							VATPRICE = os.VatPrice;
						}
					}

					// Example: VAT_PERCENT 9 on a combined price of 200 gives 200 × 0.09 = 18,
					// rounded to SCALE_DIGITS. A zero percent falls back to the parent's positive
					// stored VatPrice.
					if (VAT_PERCENT > 0) vatPrice1 = Math.Round(GetOverallPrice(relatedObject, combined) * (VAT_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
					else if (VATPRICE > 0) vatPrice1 = VATPRICE;

					// Evaluates the combined price a second time instead of reusing the value from
					// the VAT line. For example, avarez 3 on 200 gives 6.
					if (AVAREZ_PERCENT > 0) avarezPrice = Math.Round(GetOverallPrice(relatedObject, combined) * (AVAREZ_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
				}
				else if (o is orderItemDesignClass)
				{
					design = (orderItemDesignClass)o;
					// Design VAT reads the percent through ORDER_ITEM.ORDER, while the avarez
					// check below reads it through design.ORDER. Designs are taxed on their own
					// OVERALL_PRICE, and a zero percent falls back to the stored VatPrice.
					if (design.ORDER_ITEM.ORDER.NEW_VAT_PERCENT > 0)
					{
						vatPrice1 = Math.Round(design.OVERALL_PRICE * (design.ORDER_ITEM.ORDER.NEW_VAT_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
					}
					else if (design.VatPrice > 0)
					{
						vatPrice1 = design.VatPrice;
					}

					if (design.ORDER.AVAREZ_PERCENT > 0)
					{
						avarezPrice = Math.Round(design.OVERALL_PRICE * (design.ORDER.AVAREZ_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
					}

					// Designs keep their own IS_CM flag, which can differ from the parent item's
					// flag.
					metrajType = design.IS_CM ? "س م" : "متر";
				}
				else if (o is PropertyTuple)
				{
					// Property tuple rows carry no tax of their own, so their tax and gross
					// columns show zero.
					vatPrice1 = 0;
					avarezPrice = 0;
				}
				else if (o is OrderItemOffsetParameterClass)
				{
					paper = (OrderItemOffsetParameterClass)o;
					// Paper rows are taxed on OVERALL_PAPER_PRICE and have no stored-VAT fallback,
					// so a zero order percent leaves their VAT at zero.
					overallPrice = paper.OVERALL_PAPER_PRICE;
					if (paper.ORDER.NEW_VAT_PERCENT > 0)
					{
						vatPrice1 = Math.Round(overallPrice * (paper.ORDER.NEW_VAT_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
					}
					if (paper.ORDER.AVAREZ_PERCENT > 0)
					{
						avarezPrice = Math.Round(overallPrice * (paper.ORDER.AVAREZ_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
					}

					metrajType = "س م";
				}
				else if (o is OrderItemLithographyNewClass)
				{
					Lithography = o as OrderItemLithographyNewClass;
					// Zink rows are priced by OVERALL_PRICE and Print rows by OVERALL_PRINT_PRICE.
					// Any other print type leaves the base at zero, and so both taxes too.
					if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
					{
						overallPrice = Lithography.OVERALL_PRICE;
					}
					else if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
					{
						overallPrice = Lithography.OVERALL_PRINT_PRICE;
					}

					if (Lithography.ORDER.NEW_VAT_PERCENT > 0)
					{
						vatPrice1 = Math.Round(overallPrice * (Lithography.ORDER.NEW_VAT_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
					}
					if (Lithography.ORDER.AVAREZ_PERCENT > 0)
					{
						avarezPrice = Math.Round(overallPrice * (Lithography.ORDER.AVAREZ_PERCENT / 100), newConfig.CONFIG.SCALE_DIGITS);
					}

					metrajType = "س م";
				}



			}

			// Second phase: each listed column id yields one piece of text. The pieces are
			// appended to str in list order.
			foreach (string fullFieldName in splitFactorColumnIDs)
			{
				// Each entry must be numeric. A value outside the handled cases reaches the
				// default branch and throws.
				FactorColumnEnum factorColumnEnumVO = (FactorColumnEnum)Convert.ToInt32(fullFieldName);
				string replyString = "";

				switch (factorColumnEnumVO)
				{
					case FactorColumnEnum.Avarez: //MANDEGAR_VAT
						// Converts avarez from the program currency to the factor currency, then
						// formats the converted value through its ToString rather than a
						// configured decimal format.
						replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(avarezPrice, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString());
						break;
					case FactorColumnEnum.Metraj: //SIZE
						// Count-based goods (VAHED_TYPE Tedad) show the placeholder for size
						// unless PRINT_SIZE_FOR_QUANTITY_BASED_THINGS is set. Other goods print
						// HEIGHT with up to two decimals plus the suffix.
						if (o is orderItemsClass)
						{
							if (orderItem.KALA.VAHED_TYPE == vahedTypeEnum.Tedad && !newConfig.PRINT_SIZE_FOR_QUANTITY_BASED_THINGS)
								replyString = undefined;
							else
								replyString = orderItem.HEIGHT.ToString(AppConfiguration.GetOptionalDecimalFormat(2)) + " " + metrajType;
						}
						else if (o is orderItemServicesClass)
						{
							// Services, combined rows and property tuples have no size, so they
							// give the placeholder.
							replyString = undefined;
						}
						else if (o is orderItemDesignClass)
						{
							replyString = design.HEIGHT.ToString() + " " + metrajType;
						}
						else if (o is OrderItemOffsetParameterClass)
						{
							replyString = paper.FINAL_HEIGHT.ToString() + " " + metrajType;
						}
						else if (o is OrderItemLithographyNewClass)
						{
							replyString = Lithography.HEIGHT.ToString() + " " + metrajType;
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								replyString = undefined;
							}
							else if (o is PropertyTuple)
							{
								replyString = undefined;
							}
						}
						break;
					case FactorColumnEnum.KalaGroup: //GROUP_NAME
						if (o is orderItemsClass)
						{
							// Group names come from the linked goods, service or paper record, or
							// directly from the design.
							replyString = orderItem.KALA.GROUP_NAME;
						}
						else if (o is orderItemServicesClass)
						{
							replyString = service.SERVICE.GROUP_NAME;
						}
						else if (o is orderItemDesignClass)
						{
							replyString = design.GROUP_NAME;
						}
						else if (o is OrderItemOffsetParameterClass)
						{
							replyString = paper.Paper.GROUP_NAME;
						}
						else if (o is OrderItemLithographyNewClass)
						{
							// Lithography rows have no group, so they give the placeholder.
							replyString = undefined;
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								replyString = undefined;
							}
							else if (o is PropertyTuple)
							{
								replyString = undefined;
							}
						}
						break;
					case FactorColumnEnum.kalaID: //KALA_ID
						if (o is orderItemsClass)
						{
							replyString = orderItem.KALA_ID.ToString();
						}
						else if (o is orderItemServicesClass)
						{
							replyString = service.SERVICE_ID.ToString();
						}
						else if (o is orderItemDesignClass)
						{
							// Designs give an empty string, which the final filter drops just like
							// the placeholder.
							replyString = "";
						}
						else if (o is OrderItemOffsetParameterClass)
						{
							replyString = paper.PAPER_ID.ToString();
						}
						else if (o is OrderItemLithographyNewClass)
						{
							// Zink and Print rows both show LITHOGRAPHY_ID. Any other print type
							// leaves the text empty.
							if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
							{
								replyString = Lithography.LITHOGRAPHY_ID.ToString();
							}
							else if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
							{
								replyString = Lithography.LITHOGRAPHY_ID.ToString();
							}
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								// Combined rows show their CombinedPropertyID, and property tuples
								// show the ID of their property class.
								replyString = combined.CombinedPropertyID.ToString();
							}
							else
							{
								var propertyTuple = o as PropertyTuple;

								if (propertyTuple != null)
								{
									replyString = propertyTuple.PropertyClass.ID.ToString();
								}
							}
						}
						break;
					case FactorColumnEnum.KalaName: //NAME
						if (o is orderItemsClass)
						{
							replyString = orderItem.KALA_NAME;
							// When properties are not printed as rows of their own, the item's
							// non-null property values follow the name on a new line indented by
							// seven spaces. They are joined by the separator shown, so the single
							// row still names them.
							if (!newConfig.PRINT_ITEM_PROPERTY_ON_FACTOR && orderItem.PropertyValueList != null && orderItem.PropertyValueList.Any())
							{
								replyString += Environment.NewLine + new string(' ', 7) + string.Join("، ", orderItem.PropertyValueList.Where(x => x.PropertyValue != null).Select(x => x.ToString()).ToArray());
							}
						}
						else if (o is orderItemServicesClass)
						{
							replyString = service.SERVICE_NAME;
							if (!newConfig.PRINT_ITEM_PROPERTY_ON_FACTOR && service.PropertyValueList != null && service.PropertyValueList.Any())
							{
								// Services build each property's text from the property NAME, a
								// colon and the display value from ObjectPropertyBus. Items rely
								// on each value's ToString instead.
								replyString += Environment.NewLine + new string(' ', 7) + string.Join("، ", service.PropertyValueList.Where(x => x.PropertyValue != null).Select(x => x.PropertyClass.NAME + ": " + new ObjectPropertyBus().GetDisplayValue(x.PropertyClass, x.PropertyValue)).ToArray());
							}
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								// Combined rows print their CombinationValue as formatted by
								// FormatCombinedPropertyPrintName.
								replyString = FormatCombinedPropertyPrintName(combined.CombinationValue);
							}
							else
							{
								var propertyTuple = o as PropertyTuple;

								if (propertyTuple != null)
								{
									var displayString = propertyTuple.getDisplayString();
									// A tuple with an empty display value yields an empty string,
									// which the final filter drops. Otherwise the text is the
									// property name, a colon and the value.
									replyString = string.IsNullOrEmpty(displayString) ? string.Empty : propertyTuple.PropertyClass?.NAME + ": " + displayString;
								}
								else if (o is orderItemDesignClass)
								{
									// Every design row prints the same configured name rather than
									// its own.
									replyString = newConfig.DEFAULT_FACTOR_DESIGN_NAME;
								}
								else if (o is OrderItemOffsetParameterClass)
								{
									replyString = paper.Paper.NAME;
								}
								else if (o is OrderItemLithographyNewClass)
								{
									if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
									{
										replyString = Lithography.LITHOGRAPHY_NAME;
									}
									else if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
									{
										// Print-type lithography takes its name from the offset
										// print parameter string of its order item.
										replyString = Lithography.ORDER_ITEM.OrderItemOffsetParameter.ORDER_ITEM_OFFSET_PRINT_PARAMETE_RSTRING;
									}
								}
							}
						}
						break;
					case FactorColumnEnum.KalaRaste://RASTE_NAME
						if (o is orderItemsClass)
						{
							// Each type reads RASTE_STRING from the same record that supplied its
							// group name.
							replyString = orderItem.KALA.RASTE_STRING;
						}
						else if (o is orderItemServicesClass)
						{
							replyString = service.SERVICE.RASTE_STRING;
						}
						else if (o is orderItemDesignClass)
						{
							replyString = design.RASTE_STRING;
						}
						else if (o is OrderItemOffsetParameterClass)
						{
							replyString = paper.Paper.RASTE_STRING;
						}
						else if (o is OrderItemLithographyNewClass)
						{
							replyString = undefined;
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								replyString = undefined;
							}
							else if (o is PropertyTuple)
							{
								replyString = undefined;
							}
						}
						break;
					case FactorColumnEnum.Maliat://MANDEGAR

						// The Maliat column formats vatPrice1 with zero fixed decimals after
						// currency conversion.
						replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(vatPrice1, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetFixedDecimalFormat(0));
						break;
					case FactorColumnEnum.MaliatPlusAvarez://GROSS_N_VAT
						// Prints the sum of both taxes; for example, 18 + 6 = 24, converted and
						// formatted with zero fixed decimals.
						replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency((vatPrice1 + avarezPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetFixedDecimalFormat(0));
						break;
					case FactorColumnEnum.Qty_Metraj://METRAJ_VAHED
						if (o is orderItemsClass)
						{
							if (orderItem.KALA.VAHED_TYPE == vahedTypeEnum.Tedad && !newConfig.PRINT_SIZE_FOR_QUANTITY_BASED_THINGS)
								replyString = undefined;
							else
								replyString = (orderItem.METRAJ_MORABA * orderItem.QTY).ToString(AppConfiguration.GetOptionalDecimalFormat(4));
						}
						else if (o is orderItemServicesClass)
						{
							replyString = undefined;
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								replyString = undefined;
							}
							else if (o is orderItemDesignClass)
							{
								if (!newConfig.PRINT_SIZE_FOR_QUANTITY_BASED_THINGS)
									replyString = undefined;
								else
									replyString = ((design.IS_CM ? design.HEIGHT / (decimal)100 : design.HEIGHT) * (design.IS_CM ? design.WIDTH / (decimal)100 : design.WIDTH) * design.QTY).ToString();
							}
							else if (o is OrderItemOffsetParameterClass)
							{
								replyString = undefined;
							}
							else if (o is OrderItemLithographyNewClass)
							{
								replyString = undefined;
							}
							else if (o is PropertyTuple)
							{
								replyString = undefined;
							}
						}
						break;
					case FactorColumnEnum.OrderItemCaption: //CAPTION
						if (o is orderItemsClass)
						{
							// Each type prints its own caption field. Combined, lithography and
							// tuple rows give the placeholder.
							replyString = orderItem.CAPTION;
						}
						else if (o is orderItemServicesClass)
						{
							replyString = service.ServiceCaption;
						}
						else if (o is orderItemDesignClass)
						{
							replyString = design.CAPTION;
						}
						else if (o is OrderItemOffsetParameterClass)
						{
							replyString = paper.ORDER_ITEM_CAPTION;
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								replyString = undefined;
							}
							else if (o is OrderItemLithographyNewClass)
							{
								replyString = undefined;
							}
							else if (o is PropertyTuple)
							{
								replyString = undefined;
							}
						}
						break;
					case FactorColumnEnum.OverallPriceAfterDiscount://TOTAL_PRICE
						if (o is orderItemsClass)
						{
							// Order items print the folded overallPrice from the first phase, so
							// this total includes any design and service amounts added there.
							replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(overallPrice, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
						}
						else if (o is orderItemServicesClass)
						{
							// Recomputes the service's overall price, which is the same value its
							// taxes were based on.
							decimal finalPrice = GetOverallPrice(service);
							replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(finalPrice, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));

						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								// The combined price is computed from relatedObject and the
								// combined row, the same way the tax base was.
								decimal combinedPrice = GetOverallPrice(relatedObject, combined);
								replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(combinedPrice, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
							}
							else if (o is orderItemDesignClass)
							{
								replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(design.OverallPriceBeforeVat, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
							}
							else if (o is OrderItemOffsetParameterClass)
							{
								replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(paper.OVERALL_PAPER_PRICE, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
							}
							else if (o is OrderItemLithographyNewClass)
							{
								if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
								{
									replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Lithography.OVERALL_PRICE, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
								}
								else if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
								{
									replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Lithography.OVERALL_PRINT_PRICE, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
								}
							}
							else if (o is PropertyTuple)
							{
								// Property tuples print "0" for every price column.
								replyString = "0";
							}
						}
						break;
					case FactorColumnEnum.OverallPriceAfterDiscountPlustMaliatAvarez: //GROSS_N_VAT_ND
						if (o is orderItemsClass)
						{
							// The gross total adds both taxes to the base; for example, 1200 + 108
							// + 36 = 1344.
							replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(overallPrice + (vatPrice1 + avarezPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
						}
						else if (o is orderItemServicesClass)
						{
							decimal finalPrice = GetOverallPrice(service);
							replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(finalPrice + (vatPrice1 + avarezPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));

						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								decimal finalPrice = GetOverallPrice(relatedObject, combined);
								replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(finalPrice + (vatPrice1 + avarezPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
							}
							else if (o is orderItemDesignClass)
							{
								replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(design.OverallPriceBeforeVat + (vatPrice1 + avarezPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
							}
							else if (o is OrderItemOffsetParameterClass)
							{
								// Paper prints its gross with zero fixed decimals; most other rows
								// here use up to two optional decimals.
								replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(paper.OVERALL_PAPER_PRICE + (vatPrice1 + avarezPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetFixedDecimalFormat(0));
							}
							else if (o is OrderItemLithographyNewClass)
							{
								if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
								{
									replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Lithography.OVERALL_PRICE + (vatPrice1 + avarezPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
								}
								else if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
								{
									replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Lithography.OVERALL_PRINT_PRICE + (vatPrice1 + avarezPrice), (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetFixedDecimalFormat(0));
								}
							}
							else if (o is PropertyTuple)
							{
								replyString = "0";
							}
						}
						break;
					case FactorColumnEnum.OverallPriceWithoutDiscount: //TOTAL_PRICE_ND
						if (o is orderItemsClass)
						{
							// Adds the item's DISCOUNT_AMOUNT back to the folded price; for
							// example, 900 + 100 = 1000.
							replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(overallPrice + orderItem.DISCOUNT_AMOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
						}
						else if (o is orderItemServicesClass)
						{
							decimal finalPrice = GetOverallPrice(service);
							replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(finalPrice, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));

						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								decimal combinedPrice = GetOverallPrice(relatedObject, combined);
								replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(combinedPrice, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
							}
							else if (o is orderItemDesignClass)
							{
								replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(design.OverallPriceBeforeVat, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
							}
							else if (o is OrderItemOffsetParameterClass)
							{
								replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(paper.OVERALL_PAPER_PRICE - paper.PAPER_DISCOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
							}
							else if (o is OrderItemLithographyNewClass)
							{
								if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
								{
									replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Lithography.OVERALL_PRICE - Lithography.ZINK_DISCOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
								}
								else if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
								{
									replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Lithography.OVERALL_PRINT_PRICE - Lithography.PRINT_DISCOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
								}
							}
							else if (o is PropertyTuple)
							{
								replyString = "0";
							}
						}
						break;
					case FactorColumnEnum.QTY: //QTY
						if (o is orderItemsClass)
						{
							// Item quantities print with up to two decimals, while the other types
							// use plain ToString.
							replyString = orderItem.QTY.ToString(AppConfiguration.GetOptionalDecimalFormat(2));
						}
						else if (o is orderItemServicesClass)
						{
							replyString = service.QTY.ToString();
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								if (combined.AddType == CombinedPropertyCalculationType.Const)
									return "1";

								replyString = GetQty(relatedObject);
							}
							else if (o is orderItemDesignClass)
							{
								replyString = design.QTY.ToString();
							}
							else if (o is OrderItemOffsetParameterClass)
							{
								// Paper prints PAPER_PLUS_PERTI_COUNT. Lithography prints QTY for
								// Zink rows and TIRAJ for Print rows.
								replyString = paper.PAPER_PLUS_PERTI_COUNT.ToString();
							}
							else if (o is OrderItemLithographyNewClass)
							{
								if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
								{
									replyString = Lithography.QTY.ToString();
								}
								else if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
								{
									replyString = Lithography.TIRAJ.ToString();
								}
							}
							else if (o is PropertyTuple)
							{
								replyString = "1";
							}
						}
						break;
					case FactorColumnEnum.LatCount:
						if (o is orderItemsClass)
						{
							// Only order items carry LatValue; every other type prints "1".
							replyString = orderItem.LatValue.ToString();
						}
						else
						{
							replyString = "1";
						}
						break;
					case FactorColumnEnum.HSAB_QTY: //HSAB_QTY || LCal
					case FactorColumnEnum.Lat_Qty_Metraj:
						// HSAB_QTY uses QTY as it is, and Lat_Qty_Metraj uses GetQtyByLat. For
						// Metr goods the chosen quantity multiplies METRAJ_MORABA, so 2 × 3 = 6
						// with up to four decimals; other unit types print the quantity itself
						// with up to two.
						decimal qty = (factorColumnEnumVO == FactorColumnEnum.HSAB_QTY ? orderItem.QTY : orderItem.GetQtyByLat());
						if (o is orderItemsClass)
						{
							if (orderItem.KALA.VAHED_TYPE == vahedTypeEnum.Metr)
								replyString = (orderItem.METRAJ_MORABA * qty).ToString(AppConfiguration.GetOptionalDecimalFormat(4));
							else if (orderItem.KALA.VAHED_TYPE == vahedTypeEnum.Tedad)
								replyString = qty.ToString(AppConfiguration.GetOptionalDecimalFormat(2));
							else
								replyString = qty.ToString(AppConfiguration.GetOptionalDecimalFormat(2));
						}
						else if (o is orderItemServicesClass)
						{
							replyString = service.QTY.ToString();
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								if (combined.AddType == CombinedPropertyCalculationType.Const)
									return "1";

								replyString = GetQty(relatedObject);
							}
							else if (o is orderItemDesignClass)
							{
								replyString = design.QTY.ToString();
							}
							else if (o is OrderItemOffsetParameterClass)
							{
								replyString = paper.PAPER_PLUS_PERTI_COUNT.ToString();
							}
							else if (o is OrderItemLithographyNewClass)
							{
								if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
								{
									replyString = Lithography.QTY.ToString();
								}
								else if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
								{
									replyString = Lithography.TIRAJ.ToString();
								}
							}
							else if (o is PropertyTuple)
							{
								replyString = "1";
							}
						}
						break;
					case FactorColumnEnum.radif: //NO
						// Prints the row number passed in by the caller.
						replyString = radif.ToString();
						break;
					case FactorColumnEnum.Takhfif: //AMOUNT
						if (o is orderItemsClass)
						{
							// Prints the item's DISCOUNT_AMOUNT after currency conversion.
							replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(orderItem.DISCOUNT_AMOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString());
						}
						else if (o is orderItemServicesClass)
						{
							replyString = "0";
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								// Combined rows make the whole method return "0", discarding text
								// from earlier columns.
								return "0";
							}
							else if (o is orderItemDesignClass)
							{
								replyString = "0";
							}
							else if (o is OrderItemOffsetParameterClass)
							{
								// Paper and lithography print their own stored discount fields.
								replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(paper.PAPER_DISCOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString());
							}
							else if (o is OrderItemLithographyNewClass)
							{
								if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
								{
									replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Lithography.ZINK_DISCOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString());
								}
								else if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
								{
									replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Lithography.PRINT_DISCOUNT, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY).ToString());
								}
							}
							else if (o is PropertyTuple)
							{
								replyString = "0";
							}
						}
						break;
					case FactorColumnEnum.Vahed: //VAHED_NAME
						if (o is orderItemsClass)
						{
							replyString = orderItem.KALA.VAHED_NAME;
						}
						else if (o is orderItemServicesClass)
						{
							replyString = service.SERVICE.VAHED_NAME;
						}
						else if (o is orderItemDesignClass)
						{
							// Designs print a fixed unit label. Combined rows and tuples share
							// another fixed label.
							replyString = "طرح";
						}
						else if (o is OrderItemOffsetParameterClass)
						{
							replyString = paper.SELECTED_PAPER_VAHED_NAME;
						}
						else if (o is OrderItemLithographyNewClass)
						{
							if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
							{
								replyString = Lithography.LITHOGRAPHY.VAHED_NAME;
							}
							else if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
							{
								replyString = Lithography.LITHOGRAPHY.PRINT_VAHED.NAME;
							}
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								replyString = "عدد";
							}
							else if (o is PropertyTuple)
							{
								replyString = "عدد";
							}
						}
						break;
					case FactorColumnEnum.VahedPrice: //UNIT_PRICE
						if (o is orderItemsClass)
						{
							// Starts from the stored VAHED_PRICE. The interval, formula and
							// folded-extras rules below each override it in turn, so the last
							// matching rule decides.
							decimal oneMetrPrice = orderItem.VAHED_PRICE;
							// The undiscounted total including folded extras; for example, 900 +
							// 100 = 1000.
							decimal allmetrePrice = overallPrice + orderItem.DISCOUNT_AMOUNT;
							if (orderItem.IntervalList != null && orderItem.IntervalList.Any())
							{
								// With interval pricing the rate is averaged: SIZE-priced goods
								// divide by real area, so 1000 / 4 = 250, and other goods divide
								// by quantity.
								if (orderItem.KALA.PRICE_CALC_TYPE == priceCalcTypeEnum.SIZE)
									oneMetrPrice = Tools.Utility.Divide(allmetrePrice, orderItem.METRAJ_MORABA_REAL);
								else
									oneMetrPrice = Tools.Utility.Divide(allmetrePrice, orderItem.QTY);
							}
							if (orderItem.KALA.PRICE_CALC_TYPE == priceCalcTypeEnum.FORMULA)
							{
								// Formula-priced goods pick their rate by
								// VAHED_PRICE_CALC_TYPE_FOR_FORMULA. The choices are the total
								// over AMOUNT_IN_VAHED, the stored rate, or the total over
								// quantity.
								if (orderItem.KALA.VAHED_PRICE_CALC_TYPE_FOR_FORMULA == vahedPriceCalcTypeForFormulaEnum.BASE_PRICE_AMOUNT_IN_VAHED_QTY)
									oneMetrPrice = allmetrePrice / orderItem.KALA.AMOUNT_IN_VAHED;
								else if (orderItem.KALA.VAHED_PRICE_CALC_TYPE_FOR_FORMULA == vahedPriceCalcTypeForFormulaEnum.BASE_PRICE)
									oneMetrPrice = orderItem.VAHED_PRICE;
								else if (orderItem.KALA.VAHED_PRICE_CALC_TYPE_FOR_FORMULA == vahedPriceCalcTypeForFormulaEnum.BASE_PRICE_QTY)
									oneMetrPrice = allmetrePrice / orderItem.QTY;
							}
							// Because && binds tighter than ||, any one of the three extras being
							// folded and non-empty triggers the recomputation. The unit price then
							// times the area or quantity matches the printed total.
							if (!newConfig.PRINT_ITEM_DESIGN_ON_FACTOR && orderItem.ORDER_ITEM_DESIGNS.Count > 0 ||
								!newConfig.PRINT_ITEM_SERVICE_ON_FACTOR && orderItem.ORDER_ITEM_SERVICES.Count > 0 ||
								!newConfig.PRINT_ITEM_PROPERTY_ON_FACTOR && orderItem.CombinedPricingList?.Count > 0)
							{
								// Goods that are neither Metr nor Tedad keep a divisor of 1, so
								// the whole total is printed as the unit price.
								decimal divisor = 1;
								if (orderItem.KALA.VAHED_TYPE == vahedTypeEnum.Metr)
									divisor = orderItem.METRAJ_MORABA_REAL;
								else if (orderItem.KALA.VAHED_TYPE == vahedTypeEnum.Tedad)
									divisor = orderItem.QTY;

								oneMetrPrice = allmetrePrice / divisor;
							}
							replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(oneMetrPrice, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
						}
						else if (o is orderItemServicesClass)
						{
							// Services take their printed unit price from
							// GetPrintedServiceVahedPrice rather than a stored field.
							decimal finalPrice = GetPrintedServiceVahedPrice(service);
							replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(finalPrice, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								// IsSell(orderType) selects DisplaySellPrice; any other order type
								// prints DisplayBuyPrice.
								decimal finalPrice = IsSell(orderType) ? combined.DisplaySellPrice : combined.DisplayBuyPrice;
								replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(finalPrice, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
							}
							else if (o is orderItemDesignClass)
							{
								replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(design.VAHED_PRICE, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
							}
							else if (o is OrderItemOffsetParameterClass)
							{
								replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(paper.PAPER_VAHED_PRICE, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
							}
							else if (o is OrderItemLithographyNewClass)
							{
								if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Zink)
								{
									replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Lithography.VAHED_PRICE, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
								}
								else if (Lithography.lithograhyPrintType == OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print)
								{
									replyString = toolsSpace.tools.numberToMoney(toolsSpace.tools.ConvertCurrency(Lithography.VAHED_PRINT_PRICE, (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY), AppConfiguration.GetOptionalDecimalFormat(2));
								}
							}
							else if (o is PropertyTuple)
							{
								replyString = "0";
							}

						}
						break;
					case FactorColumnEnum.WIDTH://WIDTH							
						if (o is orderItemsClass)
						{
							if (orderItem.KALA.VAHED_TYPE == vahedTypeEnum.Tedad && !newConfig.PRINT_SIZE_FOR_QUANTITY_BASED_THINGS)
								replyString = undefined;
							else
								replyString = orderItem.WIDTH.ToString(AppConfiguration.GetOptionalDecimalFormat(2)) + " " + metrajType;
						}
						else if (o is orderItemServicesClass)
						{
							replyString = undefined;
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								replyString = undefined;
							}
							else if (o is orderItemDesignClass)
							{
								replyString = design.WIDTH.ToString() + " " + metrajType;
							}
							else if (o is OrderItemOffsetParameterClass)
							{
								replyString = paper.FINAL_WIDTH.ToString() + " " + metrajType;
							}
							else if (o is OrderItemLithographyNewClass)
							{
								replyString = Lithography.WIDTH.ToString() + " " + metrajType;
							}
							else if (o is PropertyTuple)
							{
								replyString = undefined;
							}

						}
						break;
					case FactorColumnEnum.WidthXHeight:
						if (o is orderItemsClass)
						{
							if (orderItem.KALA.VAHED_TYPE == vahedTypeEnum.Tedad && !newConfig.PRINT_SIZE_FOR_QUANTITY_BASED_THINGS)
								replyString = undefined;
							else
								replyString = orderItem.WIDTH.ToString(AppConfiguration.GetOptionalDecimalFormat(2)) + " * " + orderItem.HEIGHT.ToString(AppConfiguration.GetOptionalDecimalFormat(2)) + " " + metrajType;
						}
						else if (o is orderItemServicesClass)
						{
							replyString = undefined;
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								replyString = undefined;
							}
							else if (o is orderItemDesignClass)
							{
								replyString = design.WIDTH.ToString() + " * " + design.HEIGHT.ToString() + " " + metrajType;
							}
							else if (o is OrderItemOffsetParameterClass)
							{
								replyString = paper.FINAL_WIDTH.ToString() + " * " + paper.FINAL_HEIGHT.ToString() + " " + metrajType;
							}
							else if (o is OrderItemLithographyNewClass)
							{
								replyString = Lithography.WIDTH.ToString() + " * " + Lithography.HEIGHT.ToString() + " " + metrajType;
							}
							else if (o is PropertyTuple)
							{
								replyString = undefined;
							}
						}
						break;
					case FactorColumnEnum.DeliveryDate: //DELIVERY_DATE
						if (o is orderItemsClass)
						{
							// Only items and designs carry a delivery date, converted with
							// miladiToShamsiString.
							replyString = toolsSpace.tools.miladiToShamsiString(orderItem.DELIVERY_DATE);
						}
						else if (o is orderItemServicesClass)
						{
							replyString = undefined;
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								replyString = undefined;
							}
							else if (o is orderItemDesignClass)
							{
								replyString = toolsSpace.tools.miladiToShamsiString(design.DELIVERY_DATE);
							}
							else if (o is OrderItemOffsetParameterClass)
							{
								replyString = undefined;
							}
							else if (o is OrderItemLithographyNewClass)
							{
								replyString = undefined;
							}
							else if (o is PropertyTuple)
							{
								replyString = undefined;
							}
						}
						break;
					case FactorColumnEnum.DeliveryDateWithHour: //DELIVERY_DATE_AND_HOUR
						if (o is orderItemsClass)
						{
							// Appends the 24-hour hour from the "HH" format after the label shown,
							// so 14:30 adds 14.
							replyString = toolsSpace.tools.miladiToShamsiString(orderItem.DELIVERY_DATE) + " - ساعت " + orderItem.DELIVERY_DATE.ToString("HH");
						}
						else if (o is orderItemServicesClass)
						{
							replyString = undefined;
						}
						else
						{
							var combined = o as IcombinedPropertyPricingVO;

							if (combined != null)
							{
								replyString = undefined;
							}
							else if (o is orderItemDesignClass)
							{
								replyString = toolsSpace.tools.miladiToShamsiString(design.DELIVERY_DATE) + " - ساعت " + design.DELIVERY_DATE.ToString("HH");
							}
							else if (o is OrderItemOffsetParameterClass)
							{
								replyString = undefined;
							}
							else if (o is OrderItemLithographyNewClass)
							{
								replyString = undefined;
							}
							else if (o is PropertyTuple)
							{
								replyString = undefined;
							}

						}
						break;
					default:
						// Column ids with no case here fail the whole cell rather than being
						// skipped.
						throw new Exception("Undefined Column Name");
				}
				// Placeholder and blank pieces are skipped, and AddToSet adds the rest to str with
				// " / " as the separator.
				if (replyString != undefined && !string.IsNullOrWhiteSpace(replyString))
					str = str.AddToSet(replyString, " / ");
			}
			// If every piece was skipped, the cell prints the placeholder instead of a blank.
			return string.IsNullOrWhiteSpace(str) ? undefined : str;
		}
	}
}
