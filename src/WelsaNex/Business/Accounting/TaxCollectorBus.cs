/*
 * Builds tax invoice records from orders, stores them in the TaxHeader and TaxBody tables, and
 * provides the queries and status updates used for sending and inquiry. Callers configure the
 * single shared instance through the chained Set methods, then call AddToQueue. It loads the
 * order, turns its items, services and designs into body rows, and may spread the order-level
 * discount over them. It then derives header totals and a tax id, and inserts header and bodies in
 * one transaction before clearing the configured values. Rows move through status values:
 * ReserveReadyToSendInvoices claims unsent rows as SENDING, FetchInvoicesForStatusInquiry picks
 * sent rows not yet SUCCESS, and the Cancel, Reset and ManualMark methods set status directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.TypeExtension;
using Dapper;
using toolsSpace;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using WelsaNex.ValueObject.Accounting;
using System.Data.SqlClient;
using System.Text;

namespace WelsaNex.Business.Accounting;

// ReSharper disable once InconsistentNaming
public sealed class TaxCollectorBus
{
    // singleton pattern
    private static TaxCollectorBus instance;

    /// <summary>
    /// Every query takes its own DisposableConnection from this context.
    /// </summary>
    private readonly mainDataBase dbContext;

    /// <summary>
    /// Builder state set by the Set methods and read by AddToQueue; it lives on the shared
    /// instance, so it persists between calls until ResetVariables clears it.
    /// </summary>
    private int orderId,
              invoiceType,
              invoiceSubject,
              tob;

    private string irTaxId;
    private int setm;
    private bool appendCaptionToName;
    /// <summary>
    /// Null means AddToQueue falls back to the order's ENTRY_DATE.
    /// </summary>
    private DateTime? invoiceDate;

    /// <summary>
    /// Raised while building an order-item body when a metric quantity is raised to the configured
    /// minimum.
    /// </summary>
    public event EventHandler AmountChanged;

    /// <summary>
    /// Private so instances come only from GetInstance.
    /// </summary>
    private TaxCollectorBus()
    {
        dbContext = mainDataBase.MainDBEmptyClass;
    }

    // instance method
    public static TaxCollectorBus GetInstance()
    {
        // Creates the instance lazily on the first call; later calls return the same object, so
        // all callers share one set of builder fields.
        if ( instance == null )
            instance = new TaxCollectorBus();

        return instance;
    }
    
    /// <summary>
    /// Each Set method stores one value for the next AddToQueue and returns this so the calls can
    /// be chained.
    /// </summary>
    public TaxCollectorBus SetTob(int tob)
    {
        this.tob = tob;
        return this;
    }

    public TaxCollectorBus SetInvoiceType(int invoiceType)
    {
        this.invoiceType = invoiceType;
        return this;
    }

    public TaxCollectorBus SetIrTaxId(string irTaxId)
    {
        this.irTaxId = irTaxId;
        return this;
    }

    public TaxCollectorBus SetInvoiceSubject(int invoiceSubject)
    {
        this.invoiceSubject = invoiceSubject;
        return this;
    }
    
    public TaxCollectorBus SetSETM(int setm)
    {
        this.setm = setm;
        return this;
    }

    public TaxCollectorBus SetAppendCaptionToName(bool appendCaptionToName)
    {
        this.appendCaptionToName = appendCaptionToName;
        return this;
    }

    public TaxCollectorBus SetInvoiceDate(DateTime invoiceDate)
    {
        this.invoiceDate = invoiceDate;
        return this;
    }

    public TaxCollectorBus SetOrderId(int orderId)
    {
        this.orderId = orderId;
        return this;
    }

    public void AddToQueue()
    {
        // Subjects above 1 carry IrTaxId into the header, so an empty one is rejected before any
        // database work.
        if (invoiceSubject > 1 && string.IsNullOrEmpty(irTaxId))
            throw new ArgumentNullException(nameof(irTaxId));

        using (orderClass order = new orderClass())
        {
            order.select(orderId, true);
            var taxDate = invoiceDate ?? order.ENTRY_DATE;
            // Only subject 3 spreads the order-wide discount onto the body rows; other subjects
            // keep item-level discounts only.
            var applyOrderLevelDiscount = invoiceSubject == 3;
            // ToList fixes the body objects, so the header totals and the inserted rows use the
            // same instances.
            var bodies = GetTaxBodies(order, appendCaptionToName, applyOrderLevelDiscount).ToList();
            var header = GetTaxHeader(order, bodies, invoiceType, invoiceSubject, tob, irTaxId, setm, taxDate);

            // Header and bodies are inserted under one 15-second transaction; Complete is reached
            // only after both inserts return.
            using (var transaction = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.FromSeconds(15)))
            {
                var headerId = Insert(header);
                Insert(bodies, headerId);
                transaction.Complete();
            }

            // Runs only after the insert succeeded; an exception skips it and leaves the
            // configured values in place.
            ResetVariables();
        }
    }

    /// <summary>
    /// Returns the builder fields to their defaults, so the next AddToQueue must be configured
    /// afresh.
    /// </summary>
    private void ResetVariables()
    {
        orderId = 0;
        invoiceType = 0;
        invoiceSubject = 0;
        tob = 0;
        irTaxId = "";
        setm = 0;
        appendCaptionToName = false;
        invoiceDate = null;
    }

    /// <summary>
    /// Looks up the taxId of the order's newest SUCCESS header whose ins is 1, 2 or 4.
    /// </summary>
    public bool TryGetTaxIdByOrderId(int orderId, out string taxId)
    {
        using var db = dbContext.DisposableConnection;

        var sql = "SELECT TOP(1) taxId FROM TaxHeader WHERE orderId = @orderId AND ins in (1, 2, 4) AND status = 'SUCCESS' ORDER BY id DESC";

        using var command = new SqlCommand(sql, db);
        try
        {
            command.Parameters.AddWithValue("@orderId", orderId);
            dbContext.openConnection(db);
            // With no matching row ExecuteScalar returns null and ToString throws, which the catch
            // below turns into false with an empty taxId.
            taxId = command.ExecuteScalar().ToString();
            return true;
        }
        catch (NullReferenceException)
        {
            taxId = "";
            return false;
        }
        finally
        {
            dbContext.closeConnection(db);
        }
    }

    public bool TryGetLastActiveTaxHeader(int orderId, out TaxHeaderVO taxHeader)
    {
        using var db = dbContext.DisposableConnection;

        var sql = @"
                SELECT TOP(1)
                    orderId,
                    irTaxId,
                    inty,
                    ins,
                    setm,
                    tob
                FROM TaxHeader
                WHERE orderId = @orderId
                  AND isActive = 1
                ORDER BY id DESC";

        // Dapper maps the newest active header's columns onto TaxHeaderVO, or gives null when the
        // order has none.
        taxHeader = db.QueryFirstOrDefault<TaxHeaderVO>(sql, new { orderId });
        return taxHeader != null;
    }

    /// <summary>
    /// Claims up to limit unsent active headers and returns them with their bodies. UPDLOCK with
    /// READPAST makes concurrent callers skip rows another caller is claiming, and setting status
    /// to SENDING in the same statement removes the claimed rows from the WHERE filter of later
    /// calls.
    /// </summary>
    public IEnumerable<TaxHeaderVO> ReserveReadyToSendInvoices(int limit)
    {
        using var db = dbContext.DisposableConnection;

        var sql = @"
                    DECLARE @claimed TABLE (id INT PRIMARY KEY);

                    ;WITH CTE AS (
                        SELECT TOP (@limit) id
                        FROM TaxHeader WITH (UPDLOCK, READPAST, ROWLOCK)
                        WHERE referenceNumber IS NULL AND status IS NULL AND isActive = 1
                        ORDER BY id
                    )
                    UPDATE h
                    SET status = 'SENDING'
                    OUTPUT inserted.id INTO @claimed(id)
                    FROM TaxHeader h
                    INNER JOIN CTE ON CTE.id = h.id;

                    SELECT 
                        h.id,
                        h.orderId,
                        h.taxid,
                        h.requestTraceId,
                        h.referenceNumber,
                        h.status,
                        h.inquiryResult,
                        h.isActive,
                        h.irTaxId,
                        h.indatim,
                        h.inty,
                        h.tinb,
                        h.bid,
                        h.bpc,
                        h.inp,
                        h.ins,
                        h.tins,
                        h.tprdis,
                        h.tadis,
                        h.tvam,
                        h.tbill,
                        h.setm,
                        h.todam,
                        h.tob,
                        h.bbc,
                        h.sbc,
                        b.id AS BodyId,
                        b.sstid,
                        b.sstt,
                        b.am,
                        b.fee,
                        b.tsstam,
                        b.vra,
                        b.prdis,
                        b.dis,
                        b.adis,
                        b.vam,
                        b.mu,
                        b.taxHeaderId,
                        b.orderItemId
                    FROM TaxHeader AS h
                    INNER JOIN @claimed c ON c.id = h.id
                    INNER JOIN TaxBody b ON (h.id = b.taxHeaderId)";

        // Dapper splits each joined row at BodyId into a header and a body; each row yields its
        // own header object with one body, so a header with three bodies arrives as three objects.
        var invoices = db.Query<TaxHeaderVO, TaxBodyVO, TaxHeaderVO>(
                sql,
                (header, body) =>
                {
                    // A freshly mapped header has no list yet, so one is created before the body
                    // is added.
                    header.TaxBodies = header.TaxBodies ?? new List<TaxBodyVO>();
                    header.TaxBodies.Add(body);
                    return header;
                },
                new DynamicParameters(new { limit }),
                splitOn: "BodyId")
            .GroupBy(h => h.Id)
            .Select(g =>
            {
                // Keeps the first header object per id and gathers the bodies from all of its rows
                // into it.
                var header = g.First();
                header.TaxBodies = g.SelectMany(h => h.TaxBodies).Distinct().ToList();
                return header;
            });
        return invoices;
    }

    /// <summary>
    /// Lists sent headers (referenceNumber present) that are active and not yet SUCCESS, newest
    /// first, with inquiryCount defaulting to 0.
    /// </summary>
    public IEnumerable<TaxHeaderVO> FetchInvoicesForStatusInquiry(int limit)
    {
        using var db = dbContext.DisposableConnection;

        const string listQuery = @"SELECT TOP(@limit) referenceNumber, requestTraceId, status, inquiryResult, ISNULL(inquiryCount, 0) as inquiryCount
                                   FROM TaxHeader
                                   WHERE referenceNumber IS NOT NULL
                                     AND isActive = 1
                                     AND ISNULL(status, '') <> 'SUCCESS'
                                   ORDER BY id DESC";

        var invoices = db.Query<TaxHeaderVO>(listQuery, new DynamicParameters(new { limit }), buffered: true);
        return invoices;
    }

    /// <summary>
    /// Builds body rows in a fixed order: order items by PRINT_PRIORITY, then order services, then
    /// item services, then item designs. The order matters to ApplyOrderLevelDiscount, whose last
    /// applicable row takes the rounding remainder.
    /// </summary>
    private IEnumerable<TaxBodyVO> GetTaxBodies(orderClass order, bool appendCaptionToName, bool applyOrderLevelDiscount)
    {
        var items = new List<TaxBodyVO>();

        foreach (var item in order.ORDER_ITEMS.OrderBy(a => a.PRINT_PRIORITY))
        {
            if (item.QTY == decimal.Zero)
                continue; // ignore free items
            
            items.Add(GetTaxBody(item, appendCaptionToName));
        }

        foreach (var item in order.ORDER_SERVICES)
        {
            items.Add(GetTaxBody(item, appendCaptionToName));
        }

        foreach (var item in order.ORDER_ITEMS.SelectMany(oi => oi.ORDER_ITEM_SERVICES))
        {
            items.Add(GetTaxBody(item, appendCaptionToName));
        }

        foreach (var item in order.ORDER_ITEMS.SelectMany(oi => oi.ORDER_ITEM_DESIGNS))
        {
            items.Add(GetTaxBody(item, appendCaptionToName));
        }

        // Runs after all rows exist, because the discount is shared in proportion to every row's
        // Adis.
        if (applyOrderLevelDiscount)
            ApplyOrderLevelDiscount(order, items);

        return items;
    }

    /// <summary>
    /// Adis and Prdis both start at the pre-VAT total with Dis 0; Fee is the unit price converted
    /// to the tax currency, without rounding.
    /// </summary>
    private TaxBodyVO GetTaxBody(orderItemDesignClass item, bool appendCaptionToName)
    {
        var body = new TaxBodyVO
        {
            Adis = ToTaxAmount(item.OverallPriceBeforeVat),
            Am = item.QTY,
            Dis = 0,
            Fee = ConvertToTaxCurrency(item.VAHED_PRICE),
            OrderItemId = item.ORDER_ITEM_ID,
            Prdis = ToTaxAmount(item.OverallPriceBeforeVat),
            Sstid = item.OfficialStuffId,
            Sstt = "طراحی",
            Vra = item.VatPercent
        };

        // Fills Vam and Tsstam from Adis and Vra before the caption is appended.
        RecalculateTaxBodyAmounts(body);
        
        // The caption is appended after the amounts, so it changes only the stored name.
        if (appendCaptionToName)
            body.Sstt += " " + item.CAPTION;

        return body;
    }

    /// <summary>
    /// Fee is the pre-VAT total divided by QTY, e.g. 900 over 3 gives 300; OrderItemId is set only
    /// when the service refers to an order item.
    /// </summary>
    private TaxBodyVO GetTaxBody(orderItemServicesClass item, bool appendCaptionToName)
    {
        var body = new TaxBodyVO
        {
            Adis = ToTaxAmount(item.OverallPriceBeforeVat),
            Am = item.QTY,
            Dis = 0,
            Fee = ConvertToTaxCurrency(item.OverallPriceBeforeVat / item.QTY),
            OrderItemId = item.REF_TYPE == refTypeEnum.OrderItem ? item.REF_ID : null,
            Prdis = ToTaxAmount(item.OverallPriceBeforeVat),
            Sstid = item.OfficialStuffId,
            Sstt = item.SERVICE_NAME,
            Vra = item.VatPercent
        };
        
        RecalculateTaxBodyAmounts(body);
            
        if (appendCaptionToName)
            body.Sstt += " " + item.ServiceCaption;

        return body;
    }

    /// <summary>
    /// Adis is the net pre-VAT total and Prdis adds the item discount back, so Prdis minus Dis
    /// equals Adis. Am takes TotalMetraj for items whose KALA VAHED_TYPE is the metric member, and
    /// QTY otherwise.
    /// </summary>
    private TaxBodyVO GetTaxBody(orderItemsClass item, bool appendCaptionToName)
    {
        var body = new TaxBodyVO
        {
            Adis = ToTaxAmount(item.OverallPriceBeforeVat),
            Am = item.KALA.VAHED_TYPE == vahedTypeEnum.متراژی ? item.TotalMetraj : item.QTY,
            Dis = ToTaxAmount(item.DISCOUNT_AMOUNT),
            OrderItemId = item.ID,
            Prdis = ToTaxAmount(item.OverallPriceBeforeVat + item.DISCOUNT_AMOUNT),
            Sstid = item.OfficialStuffId,
            Sstt = item.KALA_NAME,
            Vra = item.VatPercent
        };
        
        // پیش فرض بودن گزینه
        // اگر مساحت محصول مورد نظر از مساحت حداقل پایین ترک باشد این خط اجرا میشود.
        if (item.ROUND_TO_ONE_METER && item.KALA.VAHED_TYPE == vahedTypeEnum.متراژی)
        {
            // Example: with RoundDimensionToInCM 10000 the minimum is 1, so a TotalMetraj of 0.6
            // becomes an Am of 1 and AmountChanged fires; the money amounts stay as they were.
            if ( item.TotalMetraj < ( item.RoundDimensionToInCM / 10000 ) ) //! متراژی گرد می کند
            {
                body.Am = item.RoundDimensionToInCM / 10000;
                AmountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        RecalculateTaxBodyAmounts(body);
        // Fee is derived after rounding, as Prdis over the final Am: a Prdis of 1200 over an Am of
        // 1.5 gives 800, so raising Am to the minimum lowers Fee.
        body.Fee = (decimal)body.Prdis / body.Am;

        if (appendCaptionToName)
            body.Sstt += " " + item.CAPTION;

        return body;
    }

    /// <summary>
    /// Spreads OVERALL_DISCOUNT plus ROUNDTO_PRICE over rows with positive Adis in proportion to
    /// Adis. The amount is treated as VAT-inclusive and converted to net. A positive amount moves
    /// from Adis into Dis, and a negative one is a markup added to Adis. Example: Adis 1000 and
    /// 3000 at Vra 10 give totals of 4000 net and 4400 gross. A discount of 440 becomes 400 net and
    /// is split 100 and 300, leaving Adis 900 and 2700 and Tsstam 990 and 2970.
    /// </summary>
    private static void ApplyOrderLevelDiscount(orderClass order, IList<TaxBodyVO> bodies)
    {
        var applicableBodies = bodies.Where(body => body.Adis > 0).ToList();
        long applicableExclusiveTotal = applicableBodies.Sum(body => body.Adis);
        long applicableInclusiveTotal = applicableBodies.Sum(body => body.Tsstam);

        // inclusive می شود
        long orderDiscountInclusive = ToTaxAmount(order.OVERALL_DISCOUNT + order.ROUNDTO_PRICE);
        // A discount is capped at the gross total of the sharing rows; a negative value is not
        // capped.
        if (orderDiscountInclusive > 0)
            orderDiscountInclusive = Math.Min(orderDiscountInclusive, applicableInclusiveTotal);

        var discountExclusive = ConvertTaxInclusiveAdjustmentToNet(
            orderDiscountInclusive,
            applicableExclusiveTotal,
            applicableInclusiveTotal);

        // Zero lands here as well and allocates nothing, since the loop needs a positive
        // remainder.
        if (discountExclusive >= 0)
        {
            // Capping at the net total means Adis can at most fall to zero across the rows.
            long remainingDiscount = Math.Min(discountExclusive, applicableExclusiveTotal);
            var remainingExclusive = remainingDiscount;
            for (var i = 0; i < applicableBodies.Count && remainingExclusive > 0; i++)
            {
                var body = applicableBodies[i];
                // Each share is computed from the full discount, not from the remainder, and the
                // last row takes whatever is left, so the shares add up exactly despite rounding.
                // The caps below keep a share from exceeding the remainder or the row's Adis.
                long allocatedDiscount = i == applicableBodies.Count - 1
                    ? remainingExclusive
                    : (long)Math.Round((decimal)remainingDiscount * body.Adis / applicableExclusiveTotal, MidpointRounding.AwayFromZero);

                allocatedDiscount = Math.Min(allocatedDiscount, remainingExclusive);
                allocatedDiscount = Math.Min(allocatedDiscount, body.Adis);
                body.Dis += allocatedDiscount;
                body.Adis -= allocatedDiscount;
                remainingExclusive -= allocatedDiscount;
            }
        }
        else if (applicableExclusiveTotal > 0)
        {
            // The markup raises Adis only; Dis stays as it was, so Prdis grows by the same amount
            // after recalculation.
            var markupExclusive = Math.Abs(discountExclusive);
            long remainingMarkup = markupExclusive;
            for (var i = 0; i < applicableBodies.Count && remainingMarkup > 0; i++)
            {
                var body = applicableBodies[i];
                long allocatedMarkup = i == applicableBodies.Count - 1
                    ? remainingMarkup
                    : (long)Math.Round((decimal)markupExclusive * body.Adis / applicableExclusiveTotal, MidpointRounding.AwayFromZero);

                allocatedMarkup = Math.Min(allocatedMarkup, remainingMarkup);
                body.Adis += allocatedMarkup;
                remainingMarkup -= allocatedMarkup;
            }
        }

        // Every row, adjusted or not, gets Prdis, Vam and Tsstam recomputed from its current Adis.
        foreach (var body in bodies)
            RecalculateTaxBodyAmounts(body);

        // After a markup, Fee is rederived as Prdis over Am to match the higher Prdis; rows with
        // zero Am keep their Fee.
        if (discountExclusive < 0)
        {
            foreach (var body in applicableBodies.Where(body2 => body2.Am != decimal.Zero))
                body.Fee = (decimal)body.Prdis / body.Am;
        }
    }

    /// <summary>
    /// Scales a VAT-inclusive amount by net total over gross total and rounds away from zero: 440
    /// with totals of 4000 and 4400 gives 400. A zero amount or a non-positive total returns the
    /// amount unchanged.
    /// </summary>
    private static long ConvertTaxInclusiveAdjustmentToNet(long taxInclusiveAdjustment, long taxExclusiveTotal,
        long taxInclusiveTotal)
    {
        if (taxInclusiveAdjustment == 0 || taxExclusiveTotal <= 0 || taxInclusiveTotal <= 0)
            return taxInclusiveAdjustment;

        decimal numerator = (decimal)taxInclusiveAdjustment * taxExclusiveTotal;
        return (long)Math.Round(numerator / taxInclusiveTotal, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Keeps the row invariants Prdis = Adis + Dis, Vam = Adis × Vra / 100 rounded away from zero,
    /// and Tsstam = Adis + Vam. Example: Adis 1005 at Vra 10 gives Vam 101 (from 100.5) and Tsstam
    /// 1106.
    /// </summary>
    private static void RecalculateTaxBodyAmounts(TaxBodyVO body)
    {
        body.Prdis = body.Adis + body.Dis;
        body.Vam = (long)Math.Round((decimal)body.Adis * body.Vra / 100m, MidpointRounding.AwayFromZero);
        body.Tsstam = body.Adis + body.Vam;
    }

    /// <summary>
    /// Returns the amount unchanged when the configured default currency already equals the target
    /// currency; otherwise it converts with tools.ConvertCurrency, without rounding.
    /// </summary>
    private static decimal ConvertToTaxCurrency(decimal amount)
    {
        if (ConfigWrapper.Instance.DefaultProgramCurrency == currencyEnum.تومان)
            return amount;
        
        return tools.ConvertCurrency(amount, currencyEnum.ریال, currencyEnum.تومان);
    }

    /// <summary>
    /// Converts first, then rounds to a whole amount away from zero, e.g. 12.5 becomes 13.
    /// </summary>
    private static long ToTaxAmount(decimal amount)
    {
        return (long)Math.Round(ConvertToTaxCurrency(amount), MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Header totals are sums over the body rows (Tadis of Adis, Tprdis of Prdis, Tvam of Vam,
    /// Tbill of Tsstam), so the bodies must be final before this runs.
    /// </summary>
    private TaxHeaderVO GetTaxHeader(orderClass order, IEnumerable<TaxBodyVO> bodies, int invoiceType, int invoiceSubject, int tob, string irTaxId, int setm, DateTime taxDate)
    {
        var items = bodies.ToList();
        // GenerateTaxId counts the order's existing headers, so it must run before the new header
        // is inserted; for invoice type 2 the buyer's Tinb, Bid and Bpc stay null.
        var taxHeader = new TaxHeaderVO
        {
            TaxId = GenerateTaxId(ConfigWrapper.Instance.TaxClientId, order.ID, taxDate),
            InDatim = taxDate.ToUnixTimeMilliseconds(),
            Ins = invoiceSubject,
            Inty = invoiceType,
            OrderId = order.ID,
            Caption = order.CAPTION,
            PersonName = order.PERSON.NAME_COMPANY,
            Tadis = items.Sum(body => body.Adis),
            Tbill = items.Sum(body => body.Tsstam),
            Tins = ConfigWrapper.Instance.EghtesadiCode,
            Tinb = invoiceType == 2 ? null : order.PERSON.EGHTESADI_CODE,
            Bid = invoiceType == 2 ? null : order.PERSON.MELLI_CODE,
            Bpc = invoiceType == 2 ? null : order.PERSON.POSTAL_CODE,
            Tprdis = items.Sum(body => body.Prdis),
            Tvam = items.Sum(body => body.Vam),
            Tob = tob,
            Setm = setm
        };

        // Branch codes are stored only when exactly four characters long; other lengths leave Bbc
        // or Sbc null.
        if (order.PERSON.BranchCode.Length == 4)
            taxHeader.Bbc = order.PERSON.BranchCode;
        if (ConfigWrapper.Instance.BranchCode.Length == 4)
            taxHeader.Sbc = ConfigWrapper.Instance.BranchCode;
        
        // IrTaxId is carried only for subjects above 1, matching the check in AddToQueue.
        if (invoiceSubject > 1)
        {
            taxHeader.IrTaxId = irTaxId;
        }

        return taxHeader;
    }

    /// <summary>
    /// Inserts one header and returns its new identity; SCOPE_IDENTITY in the same batch yields the
    /// id generated by this INSERT.
    /// </summary>
    private int Insert(TaxHeaderVO header)
    {
        using var db = dbContext.DisposableConnection;
        try
        {
            var query = @"INSERT INTO TaxHeader(orderId, caption, personName, taxId, irTaxId, indatim, inty, tinb, bid, bpc, inp, ins, tins, tprdis, tadis, tvam, tbill, setm, todam, tob, bbc, sbc)
                            VALUES (@orderId, @caption, @personName, @taxId, @irTaxId, @indatim, @inty, @tinb, @bid, @bpc, @inp, @ins, @tins, @tprdis, @tadis, @tvam, @tbill, @setm, @todam, @tob, @bbc, @sbc);
                            SELECT SCOPE_IDENTITY();";

            var command = new SqlCommand(query, db);
            command.Parameters.AddWithValue("@orderId", header.OrderId);
            command.Parameters.AddWithValue("@caption", header.Caption);
            command.Parameters.AddWithValue("@personName", header.PersonName);
            command.Parameters.AddWithValue("@taxId", header.TaxId);
            // Nullable values pass through GetDbNullOrObject, because SqlClient treats a parameter
            // whose Value is null as not supplied.
            command.Parameters.AddWithValue("@irTaxId", GetDbNullOrObject(header.IrTaxId));
            command.Parameters.AddWithValue("@indatim", header.InDatim);
            command.Parameters.AddWithValue("@inty", header.Inty);
            command.Parameters.AddWithValue("@tinb", GetDbNullOrObject(header.Tinb));
            command.Parameters.AddWithValue("@bid", GetDbNullOrObject(header.Bid));
            command.Parameters.AddWithValue("@bpc", GetDbNullOrObject(header.Bpc));
            command.Parameters.AddWithValue("@inp", header.Inp);
            command.Parameters.AddWithValue("@ins", header.Ins);
            command.Parameters.AddWithValue("@tins", header.Tins);
            command.Parameters.AddWithValue("@tprdis", header.Tprdis);
            command.Parameters.AddWithValue("@tadis", header.Tadis);
            command.Parameters.AddWithValue("@tvam", header.Tvam);
            command.Parameters.AddWithValue("@tbill", header.Tbill);
            command.Parameters.AddWithValue("@setm", header.Setm);
            command.Parameters.AddWithValue("@todam", header.Todam);
            command.Parameters.AddWithValue("@tob", header.Tob);
            command.Parameters.AddWithValue("@bbc", GetDbNullOrObject(header.Bbc));
            command.Parameters.AddWithValue("@sbc", GetDbNullOrObject(header.Sbc));

            dbContext.openConnection(db);
            var result = command.ExecuteScalar();
            // SCOPE_IDENTITY returns a numeric value, which ToInt converts to the id.
            return result.ToInt();
        }
        finally
        {
            dbContext.closeConnection(db);
        }
    }

    /// <summary>
    /// Inserts each body row under the given header id, reusing one command whose parameters are
    /// cleared on every pass; an empty sequence inserts nothing.
    /// </summary>
    private void Insert(IEnumerable<TaxBodyVO> bodies, int headerId)
    {
        var query = @"INSERT INTO TaxBody (sstid , sstt, am, fee, tsstam, vra, prdis, dis, adis, vam, mu, taxHeaderId, orderItemId)
                        VALUES (@sstid, @sstt, @am, @fee, @tsstam, @vra, @prdis, @dis, @adis, @vam, @mu, @taxHeaderId, @orderItemId)";

        using var db = dbContext.DisposableConnection;
        try
        {
            var command = new SqlCommand(query, db);
            foreach (var body in bodies)
            {
                command.Parameters?.Clear();
                command.Parameters.AddWithValue("@sstid", body.Sstid);
                command.Parameters.AddWithValue("@sstt", body.Sstt);
                command.Parameters.AddWithValue("@am", body.Am);
                command.Parameters.AddWithValue("@fee", body.Fee);
                command.Parameters.AddWithValue("@tsstam", body.Tsstam);
                command.Parameters.AddWithValue("@vra", body.Vra);
                command.Parameters.AddWithValue("@prdis", body.Prdis);
                command.Parameters.AddWithValue("@dis", body.Dis);
                command.Parameters.AddWithValue("@adis", body.Adis);
                command.Parameters.AddWithValue("@vam", body.Vam);
                command.Parameters.AddWithValue("@mu", GetDbNullOrObject(body.Mu));
                command.Parameters.AddWithValue("@taxHeaderId", headerId);
                command.Parameters.AddWithValue("@orderItemId", GetDbNullOrObject(body.OrderItemId));

                dbContext.openConnection(db);
                command.ExecuteNonQuery();
            }
        }
        finally
        {
            dbContext.closeConnection(db);
        }
    }

    /// <summary>
    /// Maps null to DBNull.Value for ADO.NET parameters and passes any other value through.
    /// </summary>
    private object GetDbNullOrObject(object obj)
    {
        if (obj == null)
            return DBNull.Value;

        return obj;
    }

    /// <summary>
    /// The tax id is memoryId, then the day count since the Unix epoch as five hex digits, then the
    /// serial as ten hex digits, followed by a Verhoeff check digit over a decimal form of the same
    /// three parts, all upper-cased.
    /// </summary>
    private string GenerateTaxId(string memoryId, long serial, DateTime createDate)
    {
        // Both argument checks run before any database call.
        if (string.IsNullOrEmpty(memoryId))
            throw new NullReferenceException(nameof(memoryId));

        if (serial <= 0)
            throw new ArgumentOutOfRangeException(nameof(serial));

        // The order id is followed by two digits counting the invoices the order already has, so
        // neither another order nor a later invoice of the same order, such as its cancellation,
        // gets the same serial.
        serial = serial * 100 + CountTaxHeaders(serial);

        var verhoeffAlgorithm = new VerhoeffAlgorithm();
        var date = (int)(createDate.ToUnixTimeSeconds() / 86400);
        var date16 = Convert.ToString(date, 16);
        // Example: order 1234 with two headers already stored gives serial 123402, which is 1e20a
        // in hex and padded to 000001e20a.
        var serial16 = Convert.ToString(serial, 16);
        var part1 = memoryId + date16.PadLeft(5, '0') + serial16.PadLeft(10, '0');

        // The decimal form pads the day count to six digits and the serial to twelve, with
        // memoryId passed through ToDecimal.
        var dec = ToDecimal(memoryId) + date.ToString().PadLeft(6, '0') + serial.ToString().PadLeft(12, '0');
        var taxid = part1 + verhoeffAlgorithm.GenerateCheckDigit(dec);
        return taxid.ToUpperInvariant();
    }

    /// <summary>
    /// Counts every header of the order, active or not, to produce the two-digit suffix of the
    /// serial.
    /// </summary>
    private int CountTaxHeaders(long orderId)
    {
        using var db = dbContext.DisposableConnection;
        return db.ExecuteScalar<int>("SELECT COUNT(*) FROM TaxHeader WHERE orderId = @orderId", new { orderId });
    }

    /// <summary>
    /// Keeps digits and replaces any other character with its numeric character code, e.g. "A1"
    /// becomes "651".
    /// </summary>
    private static string ToDecimal(string memoryId)
    {
        var builder = new StringBuilder();
        foreach (var c in memoryId)
        {
            if (char.IsDigit(c))
                builder.Append(c);
            else
                builder.Append((int)c);
        }

        return builder.ToString();
    }

    /// <summary>
    /// Stores the time as a ticks string under a fixed cache key; the default DateTime means the
    /// database server's current time.
    /// </summary>
    public void SetLastExectionTime(DateTime time)
    {
        var cacheManager = CacheBus.GetInstance();
        var cacheVo = new CacheVO
        {
            KeyColumn = "TaxCollector_Last_Execution_Time",
            ValueColumn = time == default ? dataBaseUtils.get_server_current_dateTime().Ticks.ToString() : time.Ticks.ToString(),
            RefType = -1, // value of RefType and RefID may be replaced
            RefID = 0,
        };

        cacheManager.UpsertCache(cacheVo);
    }

    /// <summary>
    /// Stores the server time plus 30 seconds, as ticks, under the next-send cache key.
    /// </summary>
    public void SetNextExecutionTime()
    {
        var cacheManager = CacheBus.GetInstance();
        var cacheVo = new CacheVO
        {
        KeyColumn = "TaxCollector_Next_Send_Time",
        ValueColumn = dataBaseUtils.get_server_current_dateTime().AddSeconds(30).Ticks.ToString(),
        RefType = -1,
        RefID = 0,
        };

        cacheManager.UpsertCache(cacheVo);
    }

    /// <summary>
    /// Builds a filtered list query: personName matches by LIKE anywhere in the name, factorId
    /// filters the joined factorOrder column, and any other key is used as a TaxHeader column name.
    /// A null status is reported as INQUEUE.
    /// </summary>
    public IEnumerable<TaxHeaderVO> GetTaxHeaders(int limit = 100, List<KeyValuePair<string, object>> conditions = null)
    {
        using var db = dbContext.DisposableConnection;

        var parameters = new DynamicParameters(new 
        { 
            limit = limit, 
        });
        
        // WHERE 1=1 lets every condition be appended with AND.
        var sb = new StringBuilder("SELECT TOP(@limit) th.id, th.orderId, th.ins, th.caption, th.personName, th.taxId, th.irTaxId, th.setm, ISNULL(th.status, 'INQUEUE') as status, th.inquiryResult, ISNULL(th.inquiryCount, 0) as inquiryCount, th.referenceNumber, th.indatim, th.isActive, th.apiUrl, th.sentDate, th.inty, fo.factorID as factorId FROM TaxHeader th LEFT JOIN factorOrder fo ON fo.id = th.orderId WHERE 1=1");
        
        if (conditions != null)
        {
            foreach (var condition in conditions)
            {
                if (condition.Key == "personName")
                {
                    sb.Append(" AND th.personName LIKE @personName");
                    parameters.Add("@personName", "%" + condition.Value + "%");
                }
                else
                {
                    // Keys become part of the SQL text, so they are limited to letters, digits and
                    // underscores; values go in as parameters in both branches.
                    if (string.IsNullOrEmpty(condition.Key) || !condition.Key.All(ch => char.IsLetterOrDigit(ch) || ch == '_'))
                        throw new ArgumentException("Invalid condition column name.", nameof(conditions));

                    // map some params to factor orders columns
                    var column = condition.Key == "factorId" ? "fo.factorID" : "th." + condition.Key;
                    
                    sb.Append($" AND {column} = @{condition.Key}");
                    parameters.Add("@" + condition.Key, condition.Value);
                }
            }
        }

        sb.Append(" ORDER BY th.id DESC");

        var query = sb.ToString();

        var invoices = db.Query<TaxHeaderVO>(query, parameters, buffered: true);
        return invoices;
    }

    public DateTime? GetOldestPendingInvoiceDate()
    {
        using var db = dbContext.DisposableConnection;

        // Pending invoices are rows that still need work (not finished).
        const string oldestPendingInDatimQuery = @"SELECT MIN(inDatim)
                                   FROM TaxHeader
                                   WHERE isActive = 1
                                     AND referenceNumber IS NULL
                                     AND (status IS NULL OR status = 'SENDING')";

        // MIN over no rows yields NULL, which becomes null here, as does a non-positive value.
        var oldestPendingInDatim = db.ExecuteScalar<long?>(oldestPendingInDatimQuery);
        if (!oldestPendingInDatim.HasValue || oldestPendingInDatim.Value <= 0)
            return null;

        return oldestPendingInDatim.Value.FromUnixTimeMilliseconds();
    }

    /// <summary>
    /// True when an active header is either waiting to be sent (no referenceNumber, status null or
    /// SENDING) or sent and awaiting a final answer (status null or IN_PROGRESS).
    /// </summary>
    public bool HasActiveQueueWork()
    {
        using var db = dbContext.DisposableConnection;

        const string hasActiveWorkQuery = @"SELECT CASE
                                       WHEN EXISTS (
                                           SELECT 1
                                           FROM TaxHeader
                                           WHERE isActive = 1
                                             AND (
                                                 (referenceNumber IS NULL AND (status IS NULL OR status = 'SENDING'))
                                                 OR
                                                 (referenceNumber IS NOT NULL AND (status IS NULL OR status = 'IN_PROGRESS'))
                                             )
                                       )
                                       THEN 1
                                       ELSE 0
                                   END";

        var value = db.ExecuteScalar<int>(hasActiveWorkQuery);
        return value == 1;
    }

    /// <summary>
    /// Returns the header with its bodies ordered by body id, or null when the id does not exist.
    /// </summary>
    public TaxHeaderVO GetTaxHeaderDetails(int id)
    {
        using var db = dbContext.DisposableConnection;
        
        var taxHeaders = new Dictionary<int, TaxHeaderVO>();

        _ = db.Query<TaxHeaderVO, TaxBodyVO, TaxHeaderVO>(
            @"
                SELECT
                    h.id,
                    h.taxId,
                    h.irTaxId,
                    h.inDatim,
                    h.inty,
                    h.tinb,
                    h.ins,
                    h.tins,
                    h.tprdis,
                    h.tadis,
                    h.tvam,
                    h.tbill,
                    h.bid,
                    h.bpc,
                    h.orderId,
                    h.setm,
                    h.inp,
                    h.todam,
                    h.isActive,
                    h.referenceNumber,
                    h.requestTraceId,
                    h.status,
                    h.inquiryResult,
                    ISNULL(h.inquiryCount, 0) as inquiryCount,
                    h.caption,
                    h.personName,
                    h.tob,
                    h.apiUrl,
                    h.sentDate,
                    h.bbc,
                    h.sbc,
                    b.id AS BodyId,
                    b.id,
                    b.sstid,
                    b.sstt,
                    b.am,
                    b.fee,
                    b.tsstam,
                    b.vra,
                    b.prdis,
                    b.dis,
                    b.adis,
                    b.vam,
                    b.mu,
                    b.taxHeaderId,
                    b.orderItemId
                FROM TaxHeader h
                LEFT JOIN TaxBody b ON h.id = b.taxHeaderId
                WHERE h.id = @id
                ORDER BY b.id",
            (header, body) =>
            {
                // One joined row per body arrives here; the dictionary keeps a single header
                // object and collects the bodies on it.
                if (!taxHeaders.TryGetValue(header.Id, out var taxHeader))
                {
                    taxHeader = header;
                    taxHeader.TaxBodies = new List<TaxBodyVO>();
                    taxHeaders.Add(taxHeader.Id, taxHeader);
                }

                // With the LEFT JOIN a header without bodies still yields one row, and only bodies
                // with a positive BodyId are added, so such a header comes back with an empty
                // list.
                if (body is { BodyId: > 0 })
                {
                    taxHeader.TaxBodies.Add(body);
                }

                return taxHeader;
            },
            new { id },
            splitOn: "BodyId");
        
        // The WHERE on h.id leaves at most one entry.
        var taxHeader = taxHeaders.Values.SingleOrDefault();

        return taxHeader;
    }

    /// <summary>
    /// Queues a cancellation invoice that copies an existing header and its bodies; the source
    /// header itself is not changed.
    /// </summary>
    public void AddCancellationFromExistingInvoice(int sourceTaxHeaderId)
    {
        var sourceHeader = GetTaxHeaderDetails(sourceTaxHeaderId);
        if (sourceHeader == null)
            throw new ArgumentOutOfRangeException(nameof(sourceTaxHeaderId));

        if (string.IsNullOrWhiteSpace(sourceHeader.TaxId))
            throw new InvalidOperationException("The source invoice tax id is not valid.");

        if (sourceHeader.TaxBodies == null || sourceHeader.TaxBodies.Count == 0)
            throw new InvalidOperationException("The source invoice does not have any tax body rows.");

        var cancellationHeader = CreateCancellationHeader(sourceHeader);
        // Copies keep the loaded source objects untouched while the new rows are inserted.
        var cancellationBodies = sourceHeader.TaxBodies.Select(CloneTaxBody).ToList();

        // Both inserts share one transaction and commit only when Complete is reached.
        using var transaction = dataBaseUtils.getTransaction(TransactionScopeOption.Required,
            IsolationLevel.ReadCommitted,
            TimeSpan.FromSeconds(15));

        var headerId = Insert(cancellationHeader);
        Insert(cancellationBodies, headerId);
        transaction.Complete();
    }

    /// <summary>
    /// Keeps the source's date, parties and totals. GenerateTaxId uses the source date and now
    /// counts one more header for the order, so the new TaxId differs from the source's.
    /// </summary>
    private TaxHeaderVO CreateCancellationHeader(TaxHeaderVO sourceHeader)
    {
        return new TaxHeaderVO
        {
            OrderId = sourceHeader.OrderId,
            Caption = sourceHeader.Caption,
            PersonName = sourceHeader.PersonName,
            TaxId = GenerateTaxId(ConfigWrapper.Instance.TaxClientId, sourceHeader.OrderId, sourceHeader.InDatim.FromUnixTimeMilliseconds()),
            IrTaxId = sourceHeader.TaxId, // irTaxId — the internal reference number (taxId) of the original taxHeader
            InDatim = sourceHeader.InDatim,
            Inty = sourceHeader.Inty,
            Tinb = sourceHeader.Tinb,
            Bid = sourceHeader.Bid,
            Bpc = sourceHeader.Bpc,
            Ins = 3, // ins — the invoice subject type, where 3 means cancel (استرداد/ابطال)
            Tins = sourceHeader.Tins,
            Tprdis = sourceHeader.Tprdis,
            Tadis = sourceHeader.Tadis,
            Tvam = sourceHeader.Tvam,
            Tbill = sourceHeader.Tbill,
            Setm = sourceHeader.Setm,
            Tob = sourceHeader.Tob,
            Bbc = sourceHeader.Bbc,
            Sbc = sourceHeader.Sbc
        };
    }

    /// <summary>
    /// Copies the amount and item fields; Id, BodyId and TaxHeaderId keep their defaults.
    /// </summary>
    private static TaxBodyVO CloneTaxBody(TaxBodyVO sourceBody)
    {
        return new TaxBodyVO
        {
            Sstid = sourceBody.Sstid,
            Sstt = sourceBody.Sstt,
            Am = sourceBody.Am,
            Fee = sourceBody.Fee,
            Tsstam = sourceBody.Tsstam,
            Vra = sourceBody.Vra,
            Prdis = sourceBody.Prdis,
            Dis = sourceBody.Dis,
            Adis = sourceBody.Adis,
            Vam = sourceBody.Vam,
            Mu = sourceBody.Mu,
            OrderItemId = sourceBody.OrderItemId
        };
    }

    /// <summary>
    /// Deactivates the header and marks it CANCELLED; it returns true even when no row has that id,
    /// and false only on a logged SqlException.
    /// </summary>
    public bool CancelSendInvoice(int id)
    {
        try
        {
            using var db = dbContext.DisposableConnection;
            var parameters = new DynamicParameters(new { id });
            
            var query = @"UPDATE taxHeader set isActive = 0, status = 'CANCELLED' WHERE id = @id";
            db.ExecuteScalar(query, parameters, null, null);

            return true;
        }
        catch (SqlException ex)
        {
            GlobalLogHelper.AddExceptionLog(ex);
            return false;
        }
    }

    /// <summary>
    /// Puts a sent header back into the inquiry set by clearing status and inquiryResult. A row
    /// whose status is already null does not match, because NULL &lt;&gt; 'SENDING' is not true in
    /// SQL, so the result is false for it.
    /// </summary>
    public bool ResetInquiryStatus(int id)
    {
        try
        {
            using var db = dbContext.DisposableConnection;
            var parameters = new DynamicParameters(new { id });

            var query = @"UPDATE taxHeader SET status = NULL, inquiryResult = NULL WHERE id = @id AND referenceNumber IS NOT NULL AND status <> 'SENDING'";
            var rowsAffected = db.Execute(query, parameters);

            return rowsAffected > 0;
        }
        catch (SqlException ex)
        {
            GlobalLogHelper.AddExceptionLog(ex);
            return false;
        }
    }

    /// <summary>
    /// Marks an active sent header SUCCESS with the given result; rows already SUCCESS or SENDING
    /// are left alone, and the return value tells whether a row changed.
    /// </summary>
    public bool ManualMarkSuccess(int id, string inquiryResult)
    {
        try
        {
            using var db = dbContext.DisposableConnection;
            var parameters = new DynamicParameters(new { id, inquiryResult });

            const string query = @"UPDATE taxHeader SET status = 'SUCCESS', inquiryResult = @inquiryResult WHERE id = @id AND isActive = 1 AND referenceNumber IS NOT NULL AND ISNULL(status, '') <> 'SUCCESS' AND ISNULL(status, '') <> 'SENDING'";
            var rowsAffected = db.Execute(query, parameters);

            return rowsAffected > 0;
        }
        catch (SqlException ex)
        {
            GlobalLogHelper.AddExceptionLog(ex);
            return false;
        }
    }

    /// <summary>
    /// Returns the newest active header of the order with ins 1 or 3 and a status of null, SUCCESS,
    /// IN_PROGRESS or SENDING, with null reported as INQUEUE; status is null when nothing matches.
    /// </summary>
    public bool TryGetLastStatus(int sendingOrderId, out TaxHeaderVO status)
    {
        using var db = dbContext.DisposableConnection;
        var parameters = new DynamicParameters(new { sendingOrderId = sendingOrderId });

        var query = "SELECT TOP(1) ISNULL(status, 'INQUEUE') as status, ins FROM taxHeader where orderID = @sendingOrderId AND isActive = 1 AND ins IN (1,3) AND (status IS NULL OR status IN ('SUCCESS', 'IN_PROGRESS', 'SENDING')) ORDER BY id DESC";
        var results = db.Query<TaxHeaderVO>(query, parameters, buffered: true);
        status = results.FirstOrDefault();
        return results.Count() > 0;
    }
}
