/*
 * Operation failure carrying a message and an IsTransient flag; ToString yields only Text.
 */
namespace Raltefen.Connector.UseCases.Services.OfflineSync
{
    public record OperationError(string Text, bool IsTransient)
    {
        public override string ToString()
        {
            return Text;
        }
    }
}
