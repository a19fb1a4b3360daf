namespace Raltefen.Connector.Scales.Shtrih.Protocol
{
    using Raltefen.Connector.Scales.Common;
    using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;
    using Microsoft.Extensions.Logging;
    using ILogger = Microsoft.Extensions.Logging.ILogger;

    /// <summary>
    /// Базовый класс шаблона ответов в протоколе ШТРИХ-М
    /// </summary>
    internal abstract class ShtrihResponse
    {
        /// <summary>
        /// Код ответа команды
        /// </summary>
        public byte CommandCode { get; set; }

        /// <summary>
        /// Возвращается ли ошибка контроллером весов (0=OK)
        /// </summary>
        [ShtrihField(0, ShtrihFieldType.Byte, Title = "Код ошибки")]
        public byte ErrorCode { get; set; }

        /// <summary>
        /// Only the catalog's NoError code counts as success.
        /// </summary>
        public bool IsSuccess => ErrorCode == ErrorCatalog.NoError.Code;

        public string ErrorMessage => ErrorCatalog.GetMessage(ErrorCode);

        /// <summary>
        /// Unstable weight and overload also count, so a response can carry usable data while
        /// IsSuccess is false.
        /// </summary>
        public bool HasValidData => IsSuccess || IsAllowedErrorCode(ErrorCode);

        /// <summary>
        /// Subclasses override this to change which error codes still leave the data usable.
        /// </summary>
        protected virtual bool IsAllowedErrorCode(byte errorCode)
        {
            return errorCode == ErrorCatalog.WeightUnstable.Code
                || errorCode == ErrorCatalog.ScaleOverload.Code;
        }
    }
}
