// The usings the files of src/ rely on: they came from projects that declared them globally.
global using System.Text.Json.Serialization;
global using Axis.Core;
global using WindowsClientApi.Common;
global using WindowsClientApi.Common.ServerManagement;
