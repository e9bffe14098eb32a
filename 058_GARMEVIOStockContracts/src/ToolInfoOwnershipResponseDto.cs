/*
 * Outcome of an ownership change: a success flag with a message.
 */
namespace GARMEVIO.Stock.Contracts {
    public class ToolInfoOwnershipResponseDto {
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
