/*
 * Toast corners and toast kinds; each enum's first member is its default.
 */
namespace Prisatra.UI;

public enum ToastCorner
{
    TopCenter,
    TopRight,
}

public enum ToastKind
{
    Info,
    Error,
    Success,
}
