/*
 * Disposable customer display that can be cleared or made to show either a double sum or a text.
 */
using System;

namespace Raltefen.Connector.Domain.Services
{
    public interface ICustomerDisplayDevice : IDisposable
    {
        void Clear();
    
        void Show(double sum);
        
        void Show(string text);
    }
}
