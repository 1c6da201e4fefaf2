// Stands in for the infrastructure interfaces of Sage's Objets Métiers interop (persistent objects, collections,
// factories, predicates, errors): declarations only, the members the project calls. OMObject implements them.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;

    public interface IBIPersistObject
    {
        void Write();
        void WriteDefault();
        void Remove();
        void Read();
        void SetDefault();
    }

    public interface IBICollection : IEnumerable
    {
        int Count { get; }
        object this[int index] { get; }
    }

    public interface IBICollectionDispatch : IEnumerable
    {
        int Count { get; }
        object this[int index] { get; }
        object AddNew();
    }

    public interface IBITypeObjectFactory
    {
        object Create();
        IBICollection List { get; }
        IBICollection ListForward { get; }
        IBICollection QueryPredicate(IPredicate predicate, string key);
    }

    public interface IBISoucheFactory : IBITypeObjectFactory
    {
    }

    public interface IBIValues : IEnumerable
    {
        int Count { get; }
        object this[object index] { get; set; }
    }

    public interface IBIField
    {
        string Name { get; }
        FieldType type { get; }
        int Size { get; }
        bool IsCalculable { get; }
    }

    public interface IBIFields : IEnumerable
    {
        int Count { get; }
    }

    public interface IBICategorieCompta : IBIPersistObject
    {
        string Intitule { get; set; }
    }

    public interface IFailInfo
    {
        string Text { get; }
        int ErrorCode { get; }
        int Indice { get; }
    }

    public interface IFailInfoCol : IEnumerable
    {
        int Count { get; }
        IFailInfo this[int index] { get; }
    }

    public interface IPredicate
    {
    }

    public interface IPredicateBuilder
    {
        IPredicate Create(ePredicateType type);
    }

    public interface IPredicateComparison : IPredicate
    {
        string Key { get; set; }
        IBIValuesInsertable Values { get; }
        ePredicateTypeComparison PredicateTypeComparison { get; set; }
    }

    public interface IPredicateCompound : IPredicate
    {
        IBICollectionPredicate Predicates { get; }
        ePredicateTypeCompound PredicateTypeCompound { get; set; }
    }

    public interface IBICollectionPredicate : IEnumerable
    {
        int Count { get; }
        IPredicate AddNew(ePredicateType type);
    }

    public interface IBIValuesInsertable : IEnumerable
    {
        int Count { get; }
        void Add(object value);
    }

    public interface ILoggable
    {
        string UserName { get; set; }
        string UserPwd { get; set; }
    }
}
