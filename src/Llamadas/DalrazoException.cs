using System;

namespace Dalrazo.Bd.Llamadas
{
    /// <summary>
    /// Error de una llamada a la base de datos. <see cref="Exception.Source"/> guarda la rutina
    /// que lo produjo (por ejemplo "CS_SF_PKG.CREA_CLIENTE").
    /// </summary>
    public class DalrazoException : Exception
    {
        public DalrazoException(string mensaje, string origen) : base(mensaje)
        {
            Source = origen;
        }

        public DalrazoException(string mensaje, string origen, Exception interna) : base(mensaje, interna)
        {
            Source = origen;
        }
    }
}
