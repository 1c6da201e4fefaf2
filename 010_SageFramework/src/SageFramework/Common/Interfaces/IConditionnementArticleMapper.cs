/*
 * Public mapper extending IMapper<ConditionnementArticle>: it adds lookup by article reference and
 * number, and converts EnumereConditionnement items for one article reference.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface IConditionnementArticleMapper : 
    IMapper<ConditionnementArticle>,
    IDisposable
{
    ConditionnementArticle GetByArRefAndCONo(string arRef, int CoNo);

    List<ConditionnementArticle> Convert(
      IEnumerable<EnumereConditionnement> enumereConditionnementCollection,
      string refArticle);
}
