/*
 * Kinds of pre-registration, numbered implicitly 0 to 3 in order.
 */
namespace DraneTia.EBanking.Core.GalbemexApplications;

public enum PreRegistrationType
{
    Normal,
    Installation,
    Renewal,
    Psd2ConsentRenewal
}
