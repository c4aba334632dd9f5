using System;

namespace DraroLix.Solutions.Primitives.Swagger
{
    /// <summary>
    /// Ignorar campo no swagger
    /// Utilizar somente documentação (Quando for utilizado por camadas externas, utilizar a responsabilidade da camada externa)
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class SwaggerIgnoreAttribute : Attribute
    {
    }
}
