using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace AppBase.Tests
{
    public class ComIdentityTests
    {
        // The hotel system registers these libraries for COM together; a class id held by two classes
        // is registered for one only, so a client creating the other gets the wrong class.
        [Fact]
        public void EachComCreatableClassHasAClassIdOfItsOwn()
        {
            Type[] libraries = { typeof(clsAppBase), typeof(PmsAbstract.clsPmsBase), typeof(ChannexInterface.clsRoomType), typeof(DynamicsInterface.clsColumnDefinitions),
                typeof(FourSuitesInterface.clsSessionData), typeof(StaahInterface.clsStaahError), typeof(SiteMinderInterface.clsAccessSiteMinder),
                typeof(OperaInterface.clsOperaBase), typeof(ProAccessSpaceInterface.clsAccessSalto) };
            var shared = libraries.SelectMany(library => library.Assembly.GetTypes())
                .Where(type => type.IsClass && type.IsPublic && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null && type.IsDefined(typeof(GuidAttribute), false))
                .GroupBy(type => type.GUID).Where(group => group.Count() > 1)
                .Select(group => string.Join(", ", group.Select(type => type.FullName)));
            Assert.Empty(shared);
        }
    }
}
