using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace QuabeLor.Forms.Res
{
    public class LocalizerDesigner : ComponentDesigner
    {
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            IDesignerHost host = (GetService(typeof(IDesignerHost))) as IDesignerHost;
            if (host == null)
                return;

            System.Reflection.PropertyInfo pi = host.Container.Components.GetType().GetProperty("InnerList", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.FlattenHierarchy);
            System.Collections.ArrayList innerList = (pi.GetValue(host.Container.Components, null)) as System.Collections.ArrayList;
            if (innerList == null)
                return;

            if (innerList.IndexOf(component) > 0)
            {
                innerList.Remove(component);
                innerList.Insert(0, component);
            }
        }
    }

    [Designer(typeof(LocalizerDesigner))]
    [DesignerSerializer(typeof(ResourceManagerSetterSerializer), typeof(CodeDomSerializer))]
    public class ResourceManagerSetter : Component
    {
        public static void Init(ref ComponentResourceManager v, Type type)
        {
            v = new MioComponentResourceManager(type);
        }
    }

    public class ResourceManagerSetterSerializer : CodeDomSerializer
    {
        public override object Deserialize(System.ComponentModel.Design.Serialization.IDesignerSerializationManager manager, object codeDomObject)
        {
            CodeDomSerializer baseSerializer = (CodeDomSerializer)manager.GetSerializer(typeof(ResourceManagerSetter).BaseType, typeof(CodeDomSerializer));
            return baseSerializer.Deserialize(manager, codeDomObject);
        }
        public override object Serialize(System.ComponentModel.Design.Serialization.IDesignerSerializationManager manager, object value)
        {
            CodeDomSerializer baseSerializer = (CodeDomSerializer)manager.GetSerializer(typeof(ResourceManagerSetter).BaseType, typeof(CodeDomSerializer));
            object codeObject = baseSerializer.Serialize(manager, value);

            if (codeObject is CodeStatementCollection)
            {
                CodeStatementCollection coll = (CodeStatementCollection)codeObject;
                CodeExpression left = new CodeVariableReferenceExpression("resources");
                CodeTypeDeclaration ctd = (CodeTypeDeclaration)manager.GetService(typeof(CodeTypeDeclaration));

                CodeExpression cte = new CodeTypeOfExpression(ctd.Name);
                CodeExpression right = new CodeObjectCreateExpression(typeof(MioComponentResourceManager),
                    new CodeExpression[] { cte });

                coll.Insert(0,
                    new CodeAssignStatement(left, right));
            }
            return codeObject;
        }
    }
}
