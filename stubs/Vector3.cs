// Stand-in for managed DirectX's Vector3.
namespace Microsoft.DirectX;

public record struct Vector3(float X, float Y, float Z);
