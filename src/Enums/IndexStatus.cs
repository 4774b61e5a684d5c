/*
 * Index processing states: pending, processing, complete or failed.
 */
namespace SyriTec.DataViewer.Common.Enums;

public enum IndexStatus
{
    Pending,
    Processing,
    Complete,
    Failed
}
