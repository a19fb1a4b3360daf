/*
 * Request bodies for assigning a client by Guid to a service center and adding a text note.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.ServiceCenters;

public record AssignClientToServiceCenterRequest(
    [Required] Guid Client
);
public record AddServiceCenterClientNoteRequest(
    [Required] string Text
);
