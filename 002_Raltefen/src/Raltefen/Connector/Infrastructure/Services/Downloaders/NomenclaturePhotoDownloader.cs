using System.Security.Cryptography;
using System.Text;
using Raltefen.Connector.Infrastructure.DI;
using Raltefen.Connector.UseCases.Services.Downloaders;
using CSharpFunctionalExtensions;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Infrastructure.Services.Downloaders;

/// <summary>
/// Keeps each cover photo in a "Photos" folder beside the local database, named after its server
/// URL, and downloads it only the first time it is asked for. A URL that is not absolute is taken
/// relative to the back end's address (the HttpClient's base address).
/// </summary>
internal class NomenclaturePhotoDownloader : INomenclaturePhotoDownloader
{
    private readonly HttpClient _httpClient;
    private readonly IConfiguration _configuration;
    private readonly ILogger<NomenclaturePhotoDownloader> _logger;

    public NomenclaturePhotoDownloader(HttpClient httpClient, IConfiguration configuration, ILogger<NomenclaturePhotoDownloader> logger)
    {
        _httpClient = httpClient;
        _configuration = configuration;
        _logger = logger;
    }

    public async Task<Result<string>> GetCoverPhotoFilePathAsync(string serverPhotoUrl, CancellationToken ct)
    {
        var database = new SqliteConnectionStringBuilder(_configuration.GetConnectionString(DataAccessExtensions.ConnectionStringName)).DataSource;
        var folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(database))!, "Photos");
        var name = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(serverPhotoUrl)));
        var path = Path.Combine(folder, name + Path.GetExtension(serverPhotoUrl.Split('?')[0]));
        if (File.Exists(path))
            return path;

        try
        {
            using var response = await _httpClient.GetAsync(serverPhotoUrl, ct);
            if (!response.IsSuccessStatusCode)
            {
                _logger.LogError(EventId.Download, "Фотография {url} не загружена: {status}", serverPhotoUrl, response.StatusCode);
                return Result.Failure<string>($"Фотография не загружена ({(int)response.StatusCode})");
            }

            Directory.CreateDirectory(folder);
            // Written under a temporary name first, so a broken download never stands as the photo.
            var part = $"{path}.{Guid.NewGuid():N}.part";
            await using (var file = File.Create(part))
                await response.Content.CopyToAsync(file, ct);
            File.Move(part, path, true);
            return path;
        }
        catch (HttpRequestException e)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", e.Message);
            return Result.Failure<string>(e.Message);
        }
    }
}
