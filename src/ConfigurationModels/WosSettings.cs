/*
 * Holds application-wide settings as plain settable properties. Property initializers supply
 * defaults for the core count, lock timeout, client-validation flag and the allocation and report
 * endpoints, and every other member starts at null, false or the enum's zero value. WosSettings
 * owns a list of RabbitMqExchange entries, and each entry pairs a service and exchange name with a
 * RabbitMqHostSettings object that carries host, user and password.
 */
using System.Collections.Generic;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ConfigurationModels
{
    public class WosSettings
    {
        public bool LogImportData { get; set; }
        public int NumberOfCores { get; set; } = 2;
        public string PrintPreviewUrl { get; set; }
        public string MachineKeyStore { get; set; }
        public string SmtpHost { get; set; }
        public string SmtpPort { get; set; }
        public string SmtpUser { get; set; }
        public string SmtpPass { get; set; }
        public string TwilioAuth { get; set; }
        public string TwilioSID { get; set; }
        public string SuperUserPassword { get; set; }
        public int LockTimeOut {get; set;} = 30;
        public CacheType CachingMethod { get; set; }
        public string AllocationUrl { get; set; } = "http://localhost/Allocation";
        public string ReportServer { get; set; } = "http://localhost:5151/api/reports";
        public string CustomReportServer { get; set; } = "http://localhost:5151/api/customreports";
        /// <summary>
        /// No initializer, so the list is null until something assigns it; check for null before
        /// iterating.
        /// </summary>
        public List<RabbitMqExchange> RabbitMqSettings { get; set; }
        public bool ClientValidationEnabled { get; set; } = true;
    }

    public class RabbitMqExchange
    {
        public string Service { get; set; }
        public string Exchange { get; set; }
        public RabbitMqHostSettings Settings {get; set;}
    }

    public class RabbitMqHostSettings
    {
        public string Host { get; set; }
        public string User { get; set; }
        public string Pass { get; set; }
    }
}
