/*
 * Carries the required date range for requesting dashboard profit figures.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Dashboards;

public record DashboardProfitCriteriaRequest(
    [Required] DateTimeOffset From,
    [Required] DateTimeOffset To);
