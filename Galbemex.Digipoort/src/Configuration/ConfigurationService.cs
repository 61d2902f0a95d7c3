/*
 * Loads per-year VAT reporting settings from a JSON file whose path is given at construction. Each
 * GetYearConfiguration call rereads and deserializes the whole file. It then returns the entry
 * whose Year matches the request, or otherwise the entry with the highest Year.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Galbemex.Digipoort.Configuration;

public class ConfigurationService(string configFilePath) : IConfigurationService
{
    private readonly string _configFilePath = configFilePath;

    private ReportingConfiguration LoadConfiguration()
    {
        var json = File.ReadAllText(_configFilePath);

        return JsonSerializer.Deserialize<ReportingConfiguration>(json, _jsonOptions);
    }

    public VatReportingConfigurations GetYearConfiguration(int year)
    {
        var config = LoadConfiguration();

        var yearConfig = config.Configurations.FirstOrDefault(config => config.Year == year);
        
        // No exact match falls back to the newest year: with entries for 2023 and 2024, a request
        // for 2026 returns the 2024 entry. An empty list yields null.
        yearConfig ??= config.Configurations.OrderByDescending(config => config.Year).FirstOrDefault();

        return yearConfig;
    }

    /// <summary>
    /// Case-insensitive matching lets a JSON key such as "year" bind to Year.
    /// </summary>
    private static readonly JsonSerializerOptions _jsonOptions = new()
    {
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
    };
}

public class ReportingConfiguration
{
    public string Version { get; set; }
    public List<VatReportingConfigurations> Configurations { get; set; }
}

public class VatReportingConfigurations
{
    public int Year { get; set; }
    public string IcpOpgaaf { get; set; }
    public string BdObTuple { get; set; }
    public string Sbr { get; set; }
    public string BdOb { get; set; }
    public string BdAlg { get; set; }
    public string BdAlgTuple { get; set; }
    public string ObSuppletie { get; set; }
    public string ObAangifte { get; set; }
    public string Bddimdom { get; set; }
    public string Bddimdim { get; set; }
    public string Bddimmem { get; set; }
}
