/*
 * Chooses import (0) or export (1) for an import/export service.
 */
namespace TorroRa.Objects.Enums
{
    public enum ImportExportServiceType
    {
        Import = 0,
        Export = 1
    }
}
