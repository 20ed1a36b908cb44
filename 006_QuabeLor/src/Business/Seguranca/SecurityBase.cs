/*
 * Decides whether a user may call a method. The method is keyed by its declaring type's full name
 * plus its name, subclasses load the restriction rows for that key and user, and the session
 * overload first resolves the session to its user.
 */
namespace QuabeLor.Business.Seguranca {
	using System.Reflection;


	public abstract class SecurityBase {
		public SecurityBase() {}
		public abstract IsegMetodoRestricaoList GetMethodInstancesByUser(string MethodKey, long UtilizadorID);

		public bool CanDo(MethodInfo Method, long UtilizadorID) {
			bool temp = false;
			string Identifier = this.GetIdentifier(Method);
			IsegMetodoRestricaoList Methods = this.GetMethodInstancesByUser(Identifier, UtilizadorID);
			// A method with no restriction rows is allowed.
			if(Methods.Count == 0) return true;
			foreach(IsegMetodoRestricao Methodi in Methods) {
				if(Methodi.refUtilizador != 0 && Methodi.Valor != 0) return Methodi.Valor == 1;
				temp &= Methodi.Valor == 1 || Methodi.Valor == 0;
				if(!temp) return false;
			}
			return true;
		}

		public bool CanDo(MethodInfo Method, string SessionID) {
			long value = 0;
			try {
				// A session ID that does not parse as a number denies access instead of throwing.
				value = long.Parse(SessionID);
			} catch {
				return false;
			}
			IcorSessao session = GetSession(value);
			return this.CanDo(Method, session.refUtilizador);
		}

		public abstract IcorSessao GetSession(long SessionID);

		private string GetIdentifier(MethodInfo mi) {
			return mi.DeclaringType.FullName + "." + mi.Name;
		}
	}
}
