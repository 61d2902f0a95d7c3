using System;

namespace DraneTia.EBanking.ServiceClient;

/// <summary>
/// An error the service answered, named by its namespace and name.
/// </summary>
public class ServiceException : Exception
{
    public ServiceException(string ns, string name, string message)
        : base(message)
    {
        Namespace = ns;
        Name = name;
    }

    public string Namespace { get; }

    public string Name { get; }
}

/// <summary>
/// The request names an unknown licence, account, registration, batch or update, or is malformed.
/// </summary>
public class InvalidRequestException : ServiceException
{
    public InvalidRequestException(string ns, string name, string message) : base(ns, name, message)
    {
    }
}

public class InvalidPasswordException : ServiceException
{
    public InvalidPasswordException(string ns, string name, string message) : base(ns, name, message)
    {
    }
}

/// <summary>
/// The service refused a bank order; the message lists every failure.
/// </summary>
public class BankOrderValidationException : ServiceException
{
    public BankOrderValidationException(string ns, string name, string message) : base(ns, name, message)
    {
    }
}
