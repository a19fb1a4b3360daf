/*
 * Round-trips contract DTOs through System.Text.Json and checks their data annotations. Members
 * typed by an interface must come back as their concrete types. TimelyDepartureDto must write its
 * data size counts as JSON strings and read them from strings or numbers. Price request validation
 * must report message keys as its error texts. Each test reads with the same shared options it
 * writes with, so the names in the expected JSON fragments follow those options.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Raltefen.Contracts.Analytics.Dashboard;
using Raltefen.Contracts.NomenclaturePrices;
using Raltefen.Contracts.OfflineEvents;
using Raltefen.Contracts.SellRestrictions;

namespace Raltefen.Connector.Tests.Contracts;

public class ContractsJsonTests
{
    /// <summary>
    /// Web defaults write property names in camelCase, which is why the fragments below look for
    /// "goodPoints" and "$type" keys in that form.
    /// </summary>
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    [Fact]
    public void Offline_batch_response_reads_back_its_instructions_as_their_own_type()
    {
        var sent = new OfflineEventBatchResponse
        {
            SuccessEvents = new[] { 1L },
            Instructions = new IServerInstructionDto[] { new ReplaceEntityIdInstructionDto("Buyer", "c-1", "s-1") }
        };

        var read = JsonSerializer.Deserialize<OfflineEventBatchResponse>(JsonSerializer.Serialize(sent, Web), Web)!;

        // Instructions is typed by the interface, so only type information carried in the JSON can
        // make this exact-type check pass.
        var instruction = Assert.IsType<ReplaceEntityIdInstructionDto>(Assert.Single(read.Instructions));
        Assert.Equal(("Buyer", "c-1", "s-1"), (instruction.Entity, instruction.ClientId, instruction.ServerId));
    }

    [Fact]
    public void Sell_restrictions_keep_their_members_when_typed_by_the_interface()
    {
        ISellRestrictionDto[] sent = { new TimeSellRestrictionDto { StartTime = new TimeOnly(22, 0), EndTime = new TimeOnly(8, 0) } };

        var json = JsonSerializer.Serialize(sent, Web);
        var read = JsonSerializer.Deserialize<ISellRestrictionDto[]>(json, Web)!;

        // The "time" discriminator under "$type" is what lets the reader pick
        // TimeSellRestrictionDto when the declared element type is only the interface.
        Assert.Contains("\"$type\":\"time\"", json);
        Assert.Equal(new TimeOnly(22, 0), Assert.IsType<TimeSellRestrictionDto>(Assert.Single(read)).StartTime);
    }

    [Fact]
    public void Data_size_counts_are_written_as_strings_and_read_from_strings_or_numbers()
    {
        // Only GoodPoints (12) and BadPoints (3) are checked; the other counts are zero and both
        // dates are DateOnly.MinValue.
        var dto = new TimelyDepartureDto(12, 0, 3, DateOnly.MinValue, DateOnly.MinValue, 0, 0, 0);

        var json = JsonSerializer.Serialize(dto, Web);
        // Swapping the quoted "12" for a bare 12 checks that the number form is also accepted on
        // reading.
        var fromNumbers = JsonSerializer.Deserialize<TimelyDepartureDto>(
            json.Replace("\"goodPoints\":\"12\"", "\"goodPoints\":12"), Web)!;

        Assert.Contains("\"goodPoints\":\"12\"", json);
        Assert.Equal(12, fromNumbers.GoodPoints);
        Assert.Equal(3, JsonSerializer.Deserialize<TimelyDepartureDto>(json, Web)!.BadPoints);
        // A string that is not a number is refused with JsonException rather than read as zero.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<TimelyDepartureDto>(
            json.Replace("\"goodPoints\":\"12\"", "\"goodPoints\":\"twelve\""), Web));
    }

    [Fact]
    public void Price_request_validation_reports_the_message_keys()
    {
        // A 61-character name and type 6 give exactly two results; they are sorted because only
        // the set of keys matters, not the order the validator reports them in.
        var results = Validate(new CreatePriceRequest(new string('x', 61), 6, null, null));

        Assert.Equal(new[] { "NAME_TOO_LONG", "TYPE_EMPTY" }, results.Select(r => r.ErrorMessage).Order());
        // A blank name gives NAME_EMPTY alone, so type 0 raises no type error while type 6 above
        // does.
        Assert.Equal("NAME_EMPTY", Assert.Single(Validate(new CreatePriceRequest(" ", 0, null, null))).ErrorMessage);
    }

    private static List<ValidationResult> Validate(object request)
    {
        var results = new List<ValidationResult>();
        // The final true makes the validator check every attribute, not only Required ones, so the
        // length rule is applied; the bool it returns is ignored because the list is what gets
        // asserted.
        Validator.TryValidateObject(request, new ValidationContext(request), results, true);
        return results;
    }
}
