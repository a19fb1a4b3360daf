/*
 * Mutable record for one service-center company row in a list, combining identity and contact
 * fields with license, sales-activity and latest-note data taken from other DTOs.
 */
using System;
using Raltefen.Contracts.Admin;

namespace Raltefen.Contracts.ServiceCenters
{
    public record ServiceCenterCompanyListItemDto
    {
        public Guid Id { get; set; } = default!;

        /// <summary>
        /// The default! initializers only silence nullable warnings, so strings and the
        /// SalesActivity array stay null until assigned.
        /// </summary>
        public string Xin { get; set; } = default!;

        public string Name { get; set; } = default!;

        public string Owner { get; set; } = default!;

        public string Phone { get; set; } = default!;

        public bool HasLicense { get; set; }

        public DateTime CreationDate { get; set; } = default!;

        public CompanySalesActivityItemDto[] SalesActivity { get; set; } = default!;

        public ServiceCenterClientLicenseDto? CurrentLicense { get; set; }

        public ServiceCenterClientLicenseDto? PendingLicense { get; set; }

        public ServiceCenterClientLastNoteDto? LastNote { get; set; }
    }
}
