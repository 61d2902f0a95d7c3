using System;

namespace DraneTia.EBanking.Core;

/// <summary>
/// A bank account number (IBAN) in its canonical form: without spaces, in upper case.
/// </summary>
public sealed class BankAccountNumber : IEquatable<BankAccountNumber>
{
    private readonly string _value;

    public BankAccountNumber(string value)
    {
        ArgumentNullException.ThrowIfNull(value);
        _value = value.Replace(" ", string.Empty).ToUpperInvariant();
    }

    public static implicit operator string(BankAccountNumber number) => number?._value;

    public bool Equals(BankAccountNumber? other) => other is not null && _value == other._value;

    public override bool Equals(object? obj) => Equals(obj as BankAccountNumber);

    public override int GetHashCode() => _value.GetHashCode();

    public override string ToString() => _value;
}
