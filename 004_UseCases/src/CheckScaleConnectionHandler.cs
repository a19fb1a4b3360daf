/*
 * Checks a scale connection by building a connection from the query's scale-specific settings and
 * trying to connect to it. The result of the connect attempt is returned to the caller unchanged.
 */
using Raltefen.Connector.Scales.Common;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.Extensions.Logging;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Scales.CheckConnection;

internal class CheckScaleConnectionHandler : IQueryHandler<CheckScaleConnectionQuery>
{
    private readonly ILoggerFactory _loggerFactory;

    public CheckScaleConnectionHandler(ILoggerFactory loggerFactory)
    {
        _loggerFactory = loggerFactory;
    }

    public async Task<Result> Handle(CheckScaleConnectionQuery request, CancellationToken cancellationToken)
    {
        // The using declaration disposes the connection when Handle returns, after Connect has
        // finished, whether it succeeded or failed.
        using var connection = ScaleConnectionFactory.CreateConnection(request.ScaleSpecificSettings, false, _loggerFactory);
        return await connection.Connect(cancellationToken);
    }
}
