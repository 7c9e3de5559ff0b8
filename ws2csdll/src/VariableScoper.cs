using System;
using System.Collections;
using antlr.collections;

/**
 * The variables declared while emitting, scope by scope, with their type names.
 * WealthScript is case-insensitive: names are looked up in lower case and the type
 * names are given in lower case ("integer", "boolean", "tlist", ...).
 * The outermost scope is never closed.
 */
public class VariableScoper {

	// one Hashtable (variable name -> type name) per open scope, innermost last.
	private ArrayList scopes = new ArrayList();

	public VariableScoper(){
		scopes.Add(new Hashtable());
	}

	public void incScope(){
		scopes.Add(new Hashtable());
	}

	public void decScope(){
		// The outermost scope stays, so a decScope with no matching incScope does nothing.
		if(scopes.Count > 1){
			scopes.RemoveAt(scopes.Count - 1);
		}
	}

	/** records a variable (an IDENT, or every IDENT of an IDLIST) of the given type in the current scope. */
	public void addVar(AST name, AST type){
		// A missing name, type or type text records nothing.
		if(name == null || type == null || type.getText() == null){return;}
		// Every IDENT of the list gets the same type, recorded one by one.
		if(name.Type == WScriptEmitter.IDLIST){
			for(AST id = name.getFirstChild(); id != null; id = id.getNextSibling()){
				addVar(id, type);
			}
			return;
		}
		string varName = name.getText();
		if(varName == null || varName.Length == 0){return;}
		Hashtable scope = (Hashtable)scopes[scopes.Count - 1];
		// Keys and types are lower-cased, and declaring the same name again in one scope replaces
		// its type.
		scope[varName.ToLower()] = type.getText().ToLower();
	}

	/** the type name of the variable, or null. */
	public string findVar(AST name){
		if(name == null){return null;}
		return findVariable(name.getText());
	}

	/** the type name of the variable, from the innermost scope that has it, or null. */
	public string findVariable(string name){
		if(name == null){return null;}
		string key = name.ToLower();
		// Innermost first, so a local declaration hides an outer one of the same name.
		for(int i = scopes.Count - 1; i >= 0; i--){
			Hashtable scope = (Hashtable)scopes[i];
			if(scope.ContainsKey(key)){
				return (string)scope[key];
			}
		}
		return null;
	}
}
