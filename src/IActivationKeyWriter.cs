/*
 * Declares the write operation for an activation key string.
 */
namespace QuareFen.BrivoVia;

public interface IActivationKeyWriter
{
    void WriteActivationKey(string activationKey);
}
