/*
 * Stand-in for the product's API (see Program.cs): the answer of each RestService route, computed
 * from the FINData database through FinDataLib with the request's filters. The rule of each
 * report is written beside it; the agreement figures (payments, balance, terms paid, paid-up
 * date) are those of AgreementFigures.
 */
using FinDataLib;
using RestClasses;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FinApi
{
    internal static class ApiReports
    {
        private static FINDataContext Open(string connectionString)
        {
            return new FINDataContext(connectionString) { ObjectTrackingEnabled = false };
        }

        /// <summary>The agreements that are not cancelled.</summary>
        private static IQueryable<LayByAgreement> NotCancelled(FINDataContext db)
        {
            return db.LayByAgreements.Where(x => x.LayByStatusId != (int)clsAgreements.AgreementStatus.Cancelled);
        }

        /// <summary>The agreements whose VAT was paid with the payment reference (VATPaymentRef).</summary>
        private static List<AgreementFigures> VATPaidWith(FINDataContext db, string reference)
        {
            return Figures(db, db.LayByAgreements.Where(x => x.VATPaid && x.VATPaymentRef == reference));
        }

        /// <summary>
        /// The end of the To day: a range ending on a day (picked at midnight) takes in that whole
        /// day.
        /// </summary>
        private static DateTime EndOfDay(DateTime day)
        {
            return day.Date.AddDays(1).AddTicks(-1);
        }

        private static List<AgreementFigures> Figures(FINDataContext db, IQueryable<LayByAgreement> agreements)
        {
            return AgreementFigures.Load(db, agreements.OrderBy(x => x.LayById).ToList());
        }

        // ---- VAT ----

        /// <summary>
        /// VAT falls due as the client pays: VATPayable = VAT x TermsPaid / Terms (all of it once
        /// paid up). InvoiceAmountPF is the amount repayable (the finance invoice, numbered by the
        /// first VATInvNumber), VATPF its VAT, PFProfitIncl = AmountRepayable - DealerAmountPayable
        /// and PFProfitExcl = PFProfitIncl - VAT. Paid = VATPaid.
        /// </summary>
        private static VATReport VATRow(AgreementFigures f)
        {
            LayByAgreement a = f.Agreement;
            double profit = Math.Round(a.AmountRepayable - a.DealerAmountPayable, 2);
            return new VATReport
            {
                LayById = a.LayById,
                Name = f.Client.FirstName,
                SurName = f.Client.LastName,
                IDNumber = f.Client.IdNumber,
                CreateDate = a.CreateDate,
                FirstDate = a.FirstInstallmentDate,
                FinalDate = a.FinalInstallmentDate,
                PaidUpDate = f.PaidUpDate,
                PFInvoiceNumber = f.InvoiceNumberPF,
                AgreementNumber = a.AgreementNumber,
                Terms = a.Terms,
                TermsPaid = f.TermsPaidExact,
                InvoiceAmountPF = a.AmountRepayable,
                VATPF = a.VAT,
                VATPayable = VATDue(f),
                PFProfitIncl = profit,
                PFProfitExcl = Math.Round(profit - a.VAT, 2),
                Paid = a.VATPaid
            };
        }

        private static double VATDue(AgreementFigures f)
        {
            return f.Agreement.Terms <= 0 ? 0 : Math.Round(f.Agreement.VAT * f.TermsPaidExact / f.Agreement.Terms, 2);
        }

        /// <summary>
        /// Every agreement (not cancelled); ByDate keeps those paid up within DateFrom..DateTo; Paid
        /// keeps those whose VAT was paid (VATPaid), UnPaid those whose VAT was not, All both.
        /// </summary>
        public static GetVATReportResponse VATReport(string connectionString, GetVATReportRequest request)
        {
            using (FINDataContext db = Open(connectionString))
            {
                var query = NotCancelled(db);
                if (!request.All && request.Paid && !request.UnPaid)
                {
                    query = query.Where(x => x.VATPaid);
                }
                else if (!request.All && request.UnPaid && !request.Paid)
                {
                    query = query.Where(x => !x.VATPaid);
                }
                var rows = Figures(db, query);
                if (request.ByDate)
                {
                    rows = rows.Where(x => x.PaidUpDate >= request.DateFrom && x.PaidUpDate <= EndOfDay(request.DateTo)).ToList();
                }
                return new GetVATReportResponse { vATReports = rows.Select(VATRow).ToList() };
            }
        }

        /// <summary>
        /// The agreements whose VAT was paid with the given payment reference (VATPaymentRef).
        /// </summary>
        public static GetVATPaidReportResponse VATPaidReport(string connectionString, GetVATPaidReportRequest request)
        {
            using (FINDataContext db = Open(connectionString))
            {
                var rows = VATPaidWith(db, request.ReferenceNumber);
                return new GetVATPaidReportResponse { vATReports = rows.Select(VATRow).ToList() };
            }
        }

        /// <summary>
        /// VatPaid: the agreements paid with ReferenceNumber (the dates are not used). Otherwise the
        /// agreements whose VAT is unpaid and that were paid up before DateTo (and on or after
        /// DateFrom when given), so that all their VAT is due: VATPayable = VAT x TermsPaid /
        /// Terms, which is the whole VAT.
        /// </summary>
        public static GetVATPayableResponse VATPayableReport(string connectionString, GetVATPayableRequest request)
        {
            using (FINDataContext db = Open(connectionString))
            {
                List<AgreementFigures> rows;
                if (request.VatPaid)
                {
                    rows = VATPaidWith(db, request.ReferenceNumber);
                }
                else
                {
                    rows = Figures(db, NotCancelled(db).Where(x => !x.VATPaid && x.CreateDate < request.DateTo))
                        .Where(x => x.PaidUpDate < request.DateTo && (request.DateFrom == null || x.PaidUpDate >= request.DateFrom))
                        .ToList();
                }
                return new GetVATPayableResponse
                {
                    vATPayableReports = rows.Select(f => new VATPayableReport
                    {
                        LayById = f.Agreement.LayById,
                        AgreementNumber = f.Agreement.AgreementNumber,
                        CreateDate = f.Agreement.CreateDate,
                        FinalDate = f.Agreement.FinalInstallmentDate,
                        PaidUpDate = f.PaidUpDate,
                        Terms = f.Agreement.Terms,
                        TermsPaid = f.TermsPaidExact,
                        VATPayable = VATDue(f)
                    }).ToList()
                };
            }
        }

        // ---- Clients ----

        /// <summary>
        /// Clients to whom a promotion goes: those who owe nothing on any agreement that is not
        /// cancelled and have at least one paid-up agreement; one row per client, with the
        /// agreement paid up last.
        /// </summary>
        public static GetPromotionClientsResponse PromotionClients(string connectionString, GetPromotionClientsRequest request)
        {
            using (FINDataContext db = Open(connectionString))
            {
                var rows = Figures(db, NotCancelled(db));
                var clients = rows.GroupBy(x => x.Agreement.ClientUserID)
                    .Where(g => g.All(x => x.PaidUpDate != null))
                    .Select(g => g.OrderBy(x => x.PaidUpDate).Last())
                    .OrderBy(x => x.Client.LastName).ThenBy(x => x.Client.FirstName);
                return new GetPromotionClientsResponse
                {
                    promotionClients = clients.Select(f => new PromotionClients
                    {
                        LayById = f.Agreement.LayById,
                        AgreementNumber = f.Agreement.AgreementNumber,
                        Branch = f.Branch,
                        Title = f.Client.Title,
                        Name = f.Client.FirstName,
                        SurName = f.Client.LastName,
                        IDNumber = f.Client.IdNumber,
                        CellPhone = f.Client.CellPhone,
                        EmailAddress = f.Client.EmailName,
                        PaidUpDate = f.PaidUpDate
                    }).ToList()
                };
            }
        }

        /// <summary>
        /// Agreements paid up within DateFrom..DateTo before their final instalment date.
        /// </summary>
        public static GetEarlySettleClientsResponse EarlySettleClients(string connectionString, GetEarlySettleClientsRequest request)
        {
            using (FINDataContext db = Open(connectionString))
            {
                DateTime to = EndOfDay(request.DateTo);
                var rows = Figures(db, NotCancelled(db).Where(x => x.CreateDate <= to))
                    .Where(x => x.PaidUpDate >= request.DateFrom && x.PaidUpDate <= to && x.PaidUpDate < x.Agreement.FinalInstallmentDate);
                return new GetEarlySettleClientsResponse
                {
                    earlySettleClients = rows.Select(f => new EarlySettleClients
                    {
                        LayById = f.Agreement.LayById,
                        AgreementNumber = f.Agreement.AgreementNumber,
                        Branch = f.Branch,
                        Title = f.Client.Title,
                        Name = f.Client.FirstName,
                        SurName = f.Client.LastName,
                        IDNumber = f.Client.IdNumber,
                        CellPhone = f.Client.CellPhone,
                        EmailAddress = f.Client.EmailName,
                        CreateDate = f.Agreement.CreateDate,
                        FinalDate = f.Agreement.FinalInstallmentDate,
                        SettleDate = f.PaidUpDate,
                        Terms = f.Agreement.Terms,
                        TermsPaid = f.TermsPaidExact,
                        AmountRepayable = f.Agreement.AmountRepayable,
                        TotalPaid = f.TotalPaid,
                        DiscountAmount = f.Agreement.DiscountAmount
                    }).ToList()
                };
            }
        }

        // ---- Debtors ----

        /// <summary>
        /// The debtor columns of an agreement; the Period... sums are the payments within
        /// from..to (all of them when no period is given).
        /// </summary>
        private static T DebtorRow<T>(AgreementFigures f, DateTime from, DateTime to) where T : DebtorReport, new()
        {
            LayByAgreement a = f.Agreement;
            return new T
            {
                Branch = f.Branch,
                LayById = a.LayById,
                AgreementNumber = a.AgreementNumber,
                CustomerNumber = a.CustomerNumber,
                TransactionDate = a.CreateDate,
                ContractStatus = f.ContractStatus,
                DealerAmount = a.DealerAmountPayable,
                Value = a.InvoiceAmount,
                Installment = a.InstalmentAmount,
                Terms = a.Terms,
                PaymentMethod = f.PaymentMethod,
                FirstPaymentDate = f.FirstPaymentDate,
                BranchPaid = f.BranchPaid,
                DOStatus = f.DOStatus,
                PeriodDO = f.PeriodSum("DO", from, to),
                PeriodBS = f.PeriodSum("BS", from, to),
                PeriodBranch = f.PeriodSum("Branch", from, to),
                TotalDO = f.TotalDO,
                TotalBS = f.TotalBS,
                TotalBranch = f.TotalBranch,
                TermsPaid = f.TermsPaid,
                TermsOuts = f.TermsOuts,
                TotalPaid = f.TotalPaid,
                Balance = f.Balance,
                ActionRequired = f.ActionRequired,
                LastPaymentDate = f.LastPaymentDate,
                DaysSinceLastPayment = f.DaysSinceLastPayment
            };
        }

        /// <summary>
        /// Non-payers of one dealer: its active agreements that still owe, on which nothing was
        /// paid for DaysOutstanding days or more, and that no non-payment recon has posted yet
        /// (NonPaymentPosted); and, with that balance as their dealer amount, the agreements whose
        /// latest non-payment row is a posted recon's unposted balance entry (IsReconBalanceEntry),
        /// left to be reconciled later.
        /// </summary>
        public static GetDebtorsNonPaymentReportResponse DebtorsNonPaymentReport(string connectionString, GetDebtorsNonPaymentReportRequest request)
        {
            using (FINDataContext db = Open(connectionString))
            {
                var balances = db.LayByNonPayments.Where(x => x.DealerID == request.DealerID).OrderBy(x => x.ID).ToList()
                    .GroupBy(x => x.LayByID).Select(g => g.Last()).Where(x => x.IsReconBalanceEntry && !x.Posted)
                    .ToDictionary(x => x.LayByID, x => x.DealerAmount);
                var rows = Figures(db, db.LayByAgreements.Where(x => x.DealerId == request.DealerID))
                    .Where(x => balances.ContainsKey(x.Agreement.LayById)
                        || (!x.Agreement.NonPaymentPosted && x.IsActive && x.Balance > 0 && x.DaysSinceLastPayment >= request.DaysOutstanding));
                return new GetDebtorsNonPaymentReportResponse
                {
                    debtorReports = rows.Select(f =>
                    {
                        var row = DebtorRow<DebtorNonPaymentReport>(f, DateTime.MinValue, DateTime.MaxValue);
                        if (balances.TryGetValue(row.LayById, out double balance))
                        {
                            row.DealerAmount = balance;
                        }
                        return row;
                    }).ToList()
                };
            }
        }

        /// <summary>
        /// Debtors at DateTo: agreements made on or before DateTo that still owe, of every branch
        /// (AllBranches) or of DealerID, and only the active ones when ActiveOnly; the Period...
        /// columns are the payments within DateFrom..DateTo.
        /// </summary>
        public static GetDebtorsReportResponse DebtorsReport(string connectionString, GetDebtorsReportRequest request)
        {
            using (FINDataContext db = Open(connectionString))
            {
                DateTime to = EndOfDay(request.DateTo);
                var query = db.LayByAgreements.Where(x => x.CreateDate <= to);
                if (!request.AllBranches)
                {
                    query = query.Where(x => x.DealerId == request.DealerID);
                }
                var rows = Figures(db, query).Where(x => x.Balance > 0 && (!request.ActiveOnly || x.IsActive));
                return new GetDebtorsReportResponse
                {
                    debtorReports = rows.Select(f => DebtorRow<DebtorReport>(f, request.DateFrom, to)).ToList()
                };
            }
        }

        /// <summary>
        /// Aged debtors: agreements made within DateFrom..DateTo that still owe and are not
        /// cancelled, the longest unpaid first, each with the client's ID number and the
        /// agreement's firearm assets (AssetType Firearm).
        /// </summary>
        public static GetAgedDebtorsReportResponse AgedDebtorsReport(string connectionString, GetAgedDebtorsReportRequest request)
        {
            using (FINDataContext db = Open(connectionString))
            {
                DateTime to = EndOfDay(request.DateTo);
                var rows = Figures(db, NotCancelled(db).Where(x => x.CreateDate >= request.DateFrom && x.CreateDate <= to))
                    .Where(x => x.Balance > 0)
                    .OrderByDescending(x => x.DaysSinceLastPayment);
                return new GetAgedDebtorsReportResponse
                {
                    agedDebtorReports = rows.Select(f =>
                    {
                        var row = DebtorRow<AgedDebtorReport>(f, request.DateFrom, to);
                        row.CustomerIDNumber = f.Client.IdNumber;
                        row.DealerId = f.Agreement.DealerId;
                        row.firearms = f.Firearms.Select(x => new AgedDebtorFirearm
                        {
                            AssetId = x.AssetId,
                            SerialNumber = x.AssetSerialNumber,
                            Description = x.AssetDescription
                        }).ToList();
                        return row;
                    }).ToList()
                };
            }
        }

        /// <summary>
        /// The agreements made within DateFrom..DateTo, with what was paid and what is owed.
        /// </summary>
        public static GetDebtorsByDateReportResponse DebtorsByDateReport(string connectionString, GetDebtorsByDateReportRequest request)
        {
            using (FINDataContext db = Open(connectionString))
            {
                DateTime to = EndOfDay(request.DateTo);
                var rows = Figures(db, db.LayByAgreements.Where(x => x.CreateDate >= request.DateFrom && x.CreateDate <= to));
                return new GetDebtorsByDateReportResponse
                {
                    debtorByDateReports = rows.Select(f => new DebtorByDateReport
                    {
                        LayById = f.Agreement.LayById,
                        AgreementNumber = f.Agreement.AgreementNumber,
                        TransactionDate = f.Agreement.CreateDate,
                        ContractStatus = f.ContractStatus,
                        DealerAmount = f.Agreement.DealerAmountPayable,
                        Value = f.Agreement.InvoiceAmount,
                        BranchPaid = f.BranchPaid,
                        TotalPaid = f.TotalPaid,
                        Balance = f.Balance
                    }).ToList()
                };
            }
        }

        // ---- Dealers ----

        /// <summary>
        /// Agreements whose dealer amount is still to be paid to the dealer (UnPaid:
        /// DealerAmountPaid not set) or was paid (otherwise), not cancelled, of every branch or of
        /// DealerID, made within DateFrom..DateTo when ByDate.
        /// </summary>
        public static GetAgreementsToPayResponse AgreementsToPayReport(string connectionString, GetAgreementsToPayRequest request)
        {
            using (FINDataContext db = Open(connectionString))
            {
                var query = NotCancelled(db);
                query = request.UnPaid ? query.Where(x => x.DealerAmountPaid != true) : query.Where(x => x.DealerAmountPaid == true);
                if (!request.AllBranches)
                {
                    query = query.Where(x => x.DealerId == request.DealerID);
                }
                if (request.ByDate)
                {
                    DateTime to = EndOfDay(request.DateTo);
                    query = query.Where(x => x.CreateDate >= request.DateFrom && x.CreateDate <= to);
                }
                return new GetAgreementsToPayResponse
                {
                    agreementsToPayReports = Figures(db, query).Select(f => new AgreementsToPayReport
                    {
                        Branch = f.Branch,
                        LayById = f.Agreement.LayById,
                        AgreementNumber = f.Agreement.AgreementNumber,
                        TransactionDate = f.Agreement.CreateDate,
                        ContractStatus = f.ContractStatus,
                        DealerAmount = f.Agreement.DealerAmountPayable,
                        Value = f.Agreement.InvoiceAmount,
                        Terms = f.Agreement.Terms,
                        PaymentMethod = f.PaymentMethod,
                        BranchPaid = f.BranchPaid,
                        TotalDO = f.TotalDO,
                        TotalBS = f.TotalBS,
                        TotalBranch = f.TotalBranch,
                        TermsPaid = f.TermsPaid,
                        TermsOuts = f.TermsOuts,
                        TotalPaid = f.TotalPaid,
                        Balance = f.Balance
                    }).ToList()
                };
            }
        }

        /// <summary>
        /// The active agreements of every branch or of DealerID, one row per branch and payment
        /// method: how many, and the sums of their value, dealer amount, instalment, paid and
        /// balance.
        /// </summary>
        public static GetActiveContratSummaryResponse ActiveContratSummary(string connectionString, GetActiveContratSummaryRequest request)
        {
            using (FINDataContext db = Open(connectionString))
            {
                var query = db.LayByAgreements.AsQueryable();
                if (!request.AllBranches)
                {
                    query = query.Where(x => x.DealerId == request.DealerID);
                }
                var groups = Figures(db, query).Where(x => x.IsActive)
                    .GroupBy(x => new { x.Branch, x.PaymentMethod })
                    .OrderBy(g => g.Key.Branch).ThenBy(g => g.Key.PaymentMethod);
                return new GetActiveContratSummaryResponse
                {
                    activeContratSummaries = groups.Select(g => new ActiveContratSummary
                    {
                        Branch = g.Key.Branch,
                        PaymentMethod = g.Key.PaymentMethod,
                        Count = g.Count(),
                        Value = Math.Round(g.Sum(x => x.Agreement.InvoiceAmount), 2),
                        DealerAmount = Math.Round(g.Sum(x => x.Agreement.DealerAmountPayable), 2),
                        Installment = Math.Round(g.Sum(x => x.Agreement.InstalmentAmount), 2),
                        TotalPaid = Math.Round(g.Sum(x => x.TotalPaid), 2),
                        Balance = Math.Round(g.Sum(x => x.Balance), 2)
                    }).ToList()
                };
            }
        }

        /// <summary>
        /// Per dealer, the agreements made within DateFrom..DateTo: counted (all, by 3/6/12
        /// terms, cancelled, settled (Settled or ItemReleased), active) and summed (invoice,
        /// deposit, dealer amount, amount repayable, bonus, bonus paid when WMMoolahPaid), with the
        /// average markup percentage.
        /// </summary>
        public static GetDealerStatsReportResponse DealerStatsReport(string connectionString, GetDealerStatsReportRequest request)
        {
            using (FINDataContext db = Open(connectionString))
            {
                DateTime to = EndOfDay(request.DateTo);
                var groups = Figures(db, db.LayByAgreements.Where(x => x.CreateDate >= request.DateFrom && x.CreateDate <= to))
                    .GroupBy(x => x.Agreement.DealerId)
                    .OrderBy(g => g.First().Branch);
                return new GetDealerStatsReportResponse
                {
                    branchStatsReports = groups.Select(g => new BranchStatsReport
                    {
                        Branch = g.First().Branch,
                        DealerId = g.Key,
                        AgreementCount = g.Count(),
                        AgreementThree = g.Count(x => x.Agreement.Terms == 3),
                        AgreementSix = g.Count(x => x.Agreement.Terms == 6),
                        AgreementTwelve = g.Count(x => x.Agreement.Terms == 12),
                        AgreementCancelled = g.Count(x => x.Agreement.LayByStatusId == (int)clsAgreements.AgreementStatus.Cancelled),
                        AgreementSettled = g.Count(x => x.Agreement.LayByStatusId == (int)clsAgreements.AgreementStatus.Settled
                            || x.Agreement.LayByStatusId == (int)clsAgreements.AgreementStatus.ItemReleased),
                        AgreementActive = g.Count(x => x.IsActive),
                        InvoiceAmount = Math.Round(g.Sum(x => x.Agreement.InvoiceAmount), 2),
                        Deposito = Math.Round(g.Sum(x => x.Agreement.Deposit), 2),
                        DealerAmount = Math.Round(g.Sum(x => x.Agreement.DealerAmountPayable), 2),
                        LayByAmount = Math.Round(g.Sum(x => x.Agreement.AmountRepayable), 2),
                        BonusPayable = Math.Round(g.Sum(x => x.Agreement.BonusAmount), 2),
                        BonusPaid = Math.Round(g.Where(x => x.Agreement.WMMoolahPaid == true).Sum(x => x.Agreement.BonusAmount), 2),
                        AvgMarkup = Math.Round(g.Average(x => x.Agreement.VariableMarkupPerc), 2)
                    }).ToList()
                };
            }
        }

        // ---- One agreement, and the list ----

        /// <summary>
        /// What settles the agreement today: TermsPaid = paid / instalment, TermsToPay = Terms -
        /// TermsPaid, PaidInFullTerms = the instalments due by today (a month apart from the first
        /// instalment date), Penalties = its PaymentPenalties, TotalRepay = AmountRepayable +
        /// Penalties, Moolah = the loyalty bonus (WMMoolahPayable) unless paid out, Discount = the
        /// early payment discount (DiscountAmount, plus OptionalAdditionalDiscount when
        /// AllowSpecialDisc) when settled before the final instalment date, and
        /// CapitalOutstanding = TotalRepay - paid - Moolah - Discount (not below 0).
        /// </summary>
        public static GetLayBySettlementResponse Settlement(string connectionString, GetLayBySettlementRequest request)
        {
            using (FINDataContext db = Open(connectionString))
            {
                var f = Figures(db, db.LayByAgreements.Where(x => x.LayById == request.LayById)).FirstOrDefault();
                if (f == null)
                {
                    return new GetLayBySettlementResponse();
                }
                LayByAgreement a = f.Agreement;
                int due = 0;
                while (due < a.Terms && a.FirstInstallmentDate.AddMonths(due).Date <= DateTime.Today)
                {
                    due++;
                }
                double moolah = a.WMMoolahPaid == true ? 0 : a.WMMoolahPayable;
                double discount = DateTime.Today < a.FinalInstallmentDate.Date
                    ? a.DiscountAmount + (a.AllowSpecialDisc == true ? a.OptionalAdditionalDiscount : 0)
                    : 0;
                double totalRepay = Math.Round(a.AmountRepayable + f.Penalties, 2);
                return new GetLayBySettlementResponse
                {
                    layBySettlement = new LayBySettlement
                    {
                        LayById = a.LayById,
                        TermsPaid = f.TermsPaidExact,
                        TermsToPay = Math.Round(a.Terms - f.TermsPaidExact, 2),
                        PaidInFullTerms = due,
                        Penalties = f.Penalties,
                        TotalRepay = totalRepay,
                        Moolah = moolah,
                        Discount = Math.Round(discount, 2),
                        CapitalOutstanding = Math.Max(0, Math.Round(totalRepay - f.TotalPaid - moolah - discount, 2))
                    }
                };
            }
        }

        /// <summary>
        /// The agreement lookup list: LayById above LastLayById, of every branch
        /// (AllBranchFilter) or of DealerID, with the status StatusFilter (15 = any), the payment
        /// method (All = any) and the terms (All = any), by agreement number.
        /// </summary>
        public static GetLayByListResponse AgreementList(string connectionString, GetLayByListRequest request)
        {
            using (FINDataContext db = Open(connectionString))
            {
                var query = db.LayByAgreements.Where(x => x.LayById > request.LastLayById);
                if (!request.AllBranchFilter)
                {
                    query = query.Where(x => x.DealerId == request.DealerID);
                }
                if (request.StatusFilter < (int)clsAgreements.AgreementStatus.All)
                {
                    query = query.Where(x => x.LayByStatusId == request.StatusFilter);
                }
                if (request.paymentMethod != clsAgreements.PaymentMethod.All)
                {
                    int method = (int)request.paymentMethod;
                    query = query.Where(x => x.InstalmentMethod == method);
                }
                if (request.Terms != clsAgreements.CTerms.All)
                {
                    int terms = request.Terms == clsAgreements.CTerms.ThreeMonthTerms ? 3 : request.Terms == clsAgreements.CTerms.SixMonthTerms ? 6 : 12;
                    query = query.Where(x => x.Terms == terms);
                }
                var agreements = query.OrderBy(x => x.AgreementNumber).ToList();
                List<int> clientIds = agreements.Select(x => x.ClientUserID).Distinct().ToList();
                var clients = db.ClientUsers.Where(x => clientIds.Contains(x.ID)).ToDictionary(x => x.ID);
                return new GetLayByListResponse
                {
                    CallStatusFlag = CallStatusFlag.Success,
                    agreementLookups = agreements.Select(a =>
                    {
                        clients.TryGetValue(a.ClientUserID, out ClientUser c);
                        return new clsAgreements.AgreementLookupList
                        {
                            LayById = a.LayById,
                            DealerID = a.DealerId,
                            AgreementNumber = a.AgreementNumber,
                            ClientSurname = c?.LastName,
                            ClientID = c?.IdNumber,
                            ClientCell = c?.CellPhone,
                            AgreementStatus = a.LayByStatusId,
                            PaymentMethod = a.InstalmentMethod,
                            Terms = a.Terms
                        };
                    }).ToList()
                };
            }
        }
    }
}
