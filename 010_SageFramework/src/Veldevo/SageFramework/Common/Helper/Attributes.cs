using System;
using System.Linq.Expressions;

namespace Veldevo.SageFramework.Common.Helper
{
    /// <summary>
    /// Nom d'une propriété ou d'une variable tiré d'une expression (p => p.DO_Piece, () => liste),
    /// pour écrire les noms de colonnes et de paramètres sans chaîne en dur.
    /// </summary>
    public static class Attributes
    {
        public static string PropName<T>(Expression<Func<T, object>> expression)
        {
            return GetMemberName(expression.Body);
        }

        public static string PropName<T>(Expression<Func<T>> expression)
        {
            return GetMemberName(expression.Body);
        }

        private static string GetMemberName(Expression body)
        {
            // Une propriété de type valeur arrive enveloppée dans une conversion vers object.
            if (body is UnaryExpression unary)
            {
                body = unary.Operand;
            }

            return ((MemberExpression)body).Member.Name;
        }
    }
}
