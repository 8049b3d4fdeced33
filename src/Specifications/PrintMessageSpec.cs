/*
 * Builds query specifications for print messages, mostly as a single filter on reference number,
 * status, queue, id or creation time. The day-based pending and printed queries also load the
 * printer. ForApi is the only factory that adds ordering and paging. The four day-based factories
 * share one pattern: with no date they start from the current UTC date, otherwise from the given
 * date's midnight. Their printed variants treat every status other than Pending as printed.
 */
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace TorroRa.Objects.Specifications
{
    public class PrintMessageSpec : BaseSpecification<PrintMessage>
    {
        public static PrintMessageSpec ByReferenceNumber(string referenceNumber)
        {
            return new PrintMessageSpec(i => i.ReferenceNumber == referenceNumber);
        }

        public static PrintMessageSpec ByReferenceNumberAndStatus(string referenceNumber, PrintMessageStatus status)
        {
            return new PrintMessageSpec(i => i.ReferenceNumber == referenceNumber && i.PrintStatus == status);
        }
        
        public static PrintMessageSpec ByStatus(PrintMessageStatus status)
        {
            return new PrintMessageSpec(i => i.PrintStatus == status);
        }

        public static PrintMessageSpec IncompleteByReferenceNumber(string referenceNumber)
        {
            // Any status other than Printed counts as incomplete, Pending included.
            return new PrintMessageSpec(i => i.PrintStatus != PrintMessageStatus.Printed && i.ReferenceNumber == referenceNumber);
        }

        public static PrintMessageSpec PendingByDate(DateTime date)
        {
            // Comparing year, month and day separately ignores the time of day, so every pending
            // message created at any moment of that calendar day matches.
            return new PrintMessageSpec(p => p.CreateDateTime.Year == date.Year && p.CreateDateTime.Month == date.Month && p.CreateDateTime.Day == date.Day && p.PrintStatus == PrintMessageStatus.Pending);
        }

        public static PrintMessageSpec WhereIdIsIn(IEnumerable<int> ids)
        {
            // ids is captured in the expression. An empty sequence makes Contains false for every
            // message, so nothing matches.
            return new PrintMessageSpec(i => ids.Contains(i.Id));
        }

        /// <summary>
        /// The skip and take values pass straight to paging, over messages ordered by id.
        /// </summary>
        public static PrintMessageSpec ForApi(string queue, PrintMessageStatus status, int skip, int take)
        {
            var result = new PrintMessageSpec(i => i.Queue == queue && i.PrintStatus == status);
            // Ordering by the Id gives paging a fixed sequence, so while the data is unchanged,
            // consecutive skip values neither overlap nor drop rows between calls.
            result.ApplyOrderBy(i => i.Id);
            result.ApplyPaging(skip ,take);

            return result;
        }
        
        /// <summary>
        /// Matches messages created on or after the start of the given day.
        /// </summary>
        public static PrintMessageSpec GetPendingPrintMessages(DateTime? date = null)
        {
            if (date == null)
            {
                // Without a date the cutoff is midnight of the current UTC date, so messages from
                // earlier days are excluded.
                var result = new PrintMessageSpec(p => p.CreateDateTime >= DateTime.UtcNow.Date &&
                    p.PrintStatus == PrintMessageStatus.Pending);
                
                result.AddInclude(m => m.Printer);

                return result;
            }

            // .Date drops the time part, so a value of 14:30 on some day moves the cutoff back to
            // that day's 00:00. The supplied value is used as given, with no conversion to UTC.
            var pendingPrintMessagesSpec = new PrintMessageSpec(p => p.CreateDateTime >= date.Value.Date &&
                p.PrintStatus == PrintMessageStatus.Pending);
            
            pendingPrintMessagesSpec.AddInclude(m => m.Printer);

            return pendingPrintMessagesSpec;
        }

        public static PrintMessageSpec GetPendingPrintMessagesByReferenceNumber(DateTime? date = null, 
            string referenceNumber = null)
        {
            if (date == null)
            {
                // referenceNumber is compared as given, so leaving it at its null default compares
                // ReferenceNumber against null.
                var result = new PrintMessageSpec(p => p.CreateDateTime >= DateTime.UtcNow.Date &&
                    p.PrintStatus == PrintMessageStatus.Pending && p.ReferenceNumber == referenceNumber);
                
                result.AddInclude(m => m.Printer);

                return result;
            }

            var pendingPrintMessagesSpec = new PrintMessageSpec(p => p.CreateDateTime >= date.Value.Date &&
                p.PrintStatus == PrintMessageStatus.Pending && p.ReferenceNumber == referenceNumber);
            
            pendingPrintMessagesSpec.AddInclude(m => m.Printer);

            return pendingPrintMessagesSpec;
        }

        public static PrintMessageSpec GetPrintedPrintMessages(DateTime? date = null)
        {
            if (date == null)
            {
                // The test is "not Pending" rather than "equal to Printed", so every non-pending
                // status is returned here.
                var result = new PrintMessageSpec(p => p.CreateDateTime >= DateTime.UtcNow.Date && p.PrintStatus != PrintMessageStatus.Pending);
                
                result.AddInclude(m => m.Printer);

                return result;
            }

            var pendingPrintMessagesSpec = new PrintMessageSpec(p => p.CreateDateTime >= date.Value.Date &&
                p.PrintStatus != PrintMessageStatus.Pending);
            
            pendingPrintMessagesSpec.AddInclude(m => m.Printer);

            return pendingPrintMessagesSpec;
        }

        public static PrintMessageSpec GetPrintedPrintMessagesByReferenceNumber(DateTime? date = null, 
            string referenceNumber = null)
        {
            if (date == null)
            {
                // Uses the same cutoff rules as GetPendingPrintMessagesByReferenceNumber, with the
                // status test inverted to anything other than Pending.
                var result = new PrintMessageSpec(p => p.CreateDateTime >= DateTime.UtcNow.Date && p.PrintStatus != PrintMessageStatus.Pending &&
                    p.ReferenceNumber == referenceNumber);
                
                result.AddInclude(m => m.Printer);

                return result;
            }

            var pendingPrintMessagesSpec = new PrintMessageSpec(p => p.CreateDateTime >= date.Value.Date &&
                p.PrintStatus != PrintMessageStatus.Pending && p.ReferenceNumber == referenceNumber);
            
            pendingPrintMessagesSpec.AddInclude(m => m.Printer);

            return pendingPrintMessagesSpec;
        }

        protected PrintMessageSpec(Expression<Func<PrintMessage, bool>> criteria) : base(criteria)
        {
        }
    }
}
