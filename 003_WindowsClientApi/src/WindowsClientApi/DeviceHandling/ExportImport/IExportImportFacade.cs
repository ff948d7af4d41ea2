/*
 * Service contract for device export and import in three cancellable calls: export, which returns
 * data; a check of an imported file, which returns feedback for the UI; and the import itself,
 * which returns import feedback.
 */
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.ExportImport.FacadeData.CheckImportedFileAndGetDataForUi;
using WindowsClientApi.DeviceHandling.ExportImport.FacadeData.Export;
using WindowsClientApi.DeviceHandling.ExportImport.FacadeData.Import;

namespace WindowsClientApi.DeviceHandling.ExportImport;

[ServiceContract]
[Acm]
public interface IExportImportFacade
{
    Task<ExportData> ExportAsync(ExportDto exportDto, CancellationToken ct);

    /// <summary>
    /// Has its own request and result types, separate from ImportAsync's; nothing in this contract
    /// requires calling it before the import.
    /// </summary>
    Task<CheckResultAndDataForUiFeedback> CheckImportedFileAndGetDataForUiAsync(CheckResultAndDataForUiDto checkResultAndDataForUiDto, CancellationToken ct);

    Task<ImportFeedback> ImportAsync(ImportDto importDto, CancellationToken ct);
}
