/*
 * Walks declaration subtrees (constructor and destructor headers, destructor bodies with inline
 * variable declarations, and formal parameter sections) and builds a new tree from copies of the
 * matched nodes through astFactory. Each rule is given the node to start at and matches the
 * expected node types among its children. It leaves its built tree in returnAST and the next
 * sibling to read in retTree_, so a caller must read both right after the call. While the shared
 * inputState.guessing counter is above zero, a trial pass is running: no nodes are added, and
 * errors are rethrown instead of reported. The header rules record a name in
 * functionProcedureClassName, and parameterGroup and destructorDeclaration reshape the copied
 * tree.
 */
using System;
using antlr.collections;
using antlr.collections.impl;
using antlr;

public 	partial class WScriptTreeParserSuper : antlr.TreeParser
{
/// <summary>
/// Expects a destructor header, an optional INLINE_VARDECL subtree and a BLOCK as consecutive
/// siblings. Outside a trial pass, the result is their copies as siblings, with the block rewritten
/// to list the declarations before its statements.
/// </summary>
public void destructorDeclaration(AST _t) {
		AST destructorDeclaration_AST_in = _t;
		// Cleared first so it stays null if this rule fails before taking its root.
		returnAST = null;
		// Each rule builds with its own ASTPair: root is the subtree so far and child is its last
		// added node.
		ASTPair currentAST = new ASTPair();
		AST destructorDeclaration_AST = null;
		AST tmp226_AST_in = null;
		AST tmp227_AST = null;
		AST tmp228_AST_in = null;
		AST tmp229_AST = null;
		AST tmp230_AST_in = null;
		AST tmp231_AST = null;
		
		try {      // for error handling
			tmp226_AST_in = (_t == ASTNULL) ? null : _t;
			destructorDefinition(_t);
			// Every rule leaves the next unread sibling in retTree_, so _t must be reloaded from
			// it before another rule call overwrites it.
			_t = retTree_;
			if ( 0 == inputState.guessing )
			{
				tmp227_AST = returnAST;
				astFactory.addASTChild(currentAST, returnAST);
			}
			// A null sibling means the children ran out. ASTNULL is swapped in so the switch can
			// read a Type, and it only matches cases that accept the end of a list.
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case INLINE_VARDECL:
			{
				tmp228_AST_in = (_t == ASTNULL) ? null : _t;
				procedureVariableDeclarationPart(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing )
				{
					tmp229_AST = returnAST;
					astFactory.addASTChild(currentAST, returnAST);
				}
				break;
			}
			case BLOCK:
			{
				// BLOCK is not consumed here. It only shows by lookahead that the declarations are
				// absent, and block() below matches it.
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			 }
			tmp230_AST_in = (_t == ASTNULL) ? null : _t;
			block(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing )
			{
				tmp231_AST = returnAST;
				astFactory.addASTChild(currentAST, returnAST);
			}
			if ( 0 == inputState.guessing )
			{
				// Example: INLINE_VARDECL with children VAR a and VAR b, and BLOCK with s1 and s2.
				// Here s1, with s2 still behind it, is appended after VAR b, and BLOCK's first
				// child becomes VAR a, so BLOCK reads VAR a, VAR b, s1, s2. The INLINE_VARDECL
				// copy stays in the result and shares that same child chain.
				if (tmp229_AST != null) {
				tmp229_AST.addChild(tmp231_AST.getFirstChild()); // append BLOCK statements after variable declarations
				tmp231_AST.setFirstChild(tmp229_AST.getFirstChild()); // BLOCK now includes variable declarations and statements
				}
			}
			destructorDeclaration_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			// Outside a trial pass the error is reported and one sibling is skipped so the caller
			// can continue. During a trial it is rethrown so the enclosing trial sees the failure.
			if ( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t) 
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		// Stays null when an error stopped the rule before the root was taken.
		returnAST = destructorDeclaration_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Copies an INLINE_VARDECL node and requires one or more VAR subtrees under it, each handed to
	/// variableDeclarationPart. The result is the copy with those VAR children.
	/// </summary>
	public void procedureVariableDeclarationPart(AST _t) {
		AST procedureVariableDeclarationPart_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST procedureVariableDeclarationPart_AST = null;
		
		try {      // for error handling
			AST __t233 = _t;
			AST tmp233_AST = null;
			AST tmp234_AST = null;
			// create builds a new node from the input node, so the output tree is made of new
			// nodes while _t keeps walking the input.
			tmp233_AST = astFactory.create(_t);
			tmp234_AST = _t;
			astFactory.addASTChild(currentAST, tmp233_AST);
			// The pair is saved and root moved to the new copy so the children built next hang
			// under it. Restoring the pair afterwards returns the builder to the outer level.
			ASTPair __currentAST233 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,INLINE_VARDECL);
			_t = _t.getFirstChild();
			{     // ( ... )+
			// Counts matched VAR children. A non-VAR node ends the loop only after at least one
			// match, so zero VAR children raise NoViableAltException.
			int _cnt236=0;
			for (;;) {
				if (_t == null) _t = ASTNULL;
				if ((_t.Type==VAR)) {
					variableDeclarationPart(_t);
					_t = retTree_;
					if ( 0 == inputState.guessing )
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else {
					if (_cnt236 >= 1) { break; } else {throw new NoViableAltException(_t);}
				}
				
				_cnt236++;
			}
			}  // ( ... )+
			// _t is reset to the INLINE_VARDECL node and moved to its sibling, so the walk resumes
			// after the whole subtree however many children were read.
			currentAST = __currentAST233;
			_t = __t233;
			_t = _t.getNextSibling();
			procedureVariableDeclarationPart_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if ( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t) 
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = procedureVariableDeclarationPart_AST;
		retTree_ = _t;
	}

	/// <summary>
	/// A bare ARGDECL is passed straight to parameterGroup. A VAR, FUNCTION_LIT or PROCEDURE_LIT
	/// node is copied, and one parameter group is read from its first child to become the copy's
	/// child. Any other node type raises NoViableAltException.
	/// </summary>
	public void formalParameterSection(AST _t) {
		AST formalParameterSection_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST formalParameterSection_AST = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case ARGDECL:
			{
				parameterGroup(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing )
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				formalParameterSection_AST = currentAST.root;
				break;
			}
			case VAR:
			{
				AST __t271 = _t;
				AST tmp241_AST = null;
				AST tmp242_AST = null;
				tmp241_AST = astFactory.create(_t);
				tmp242_AST = _t;
				astFactory.addASTChild(currentAST, tmp241_AST);
				ASTPair __currentAST271 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,VAR);
				_t = _t.getFirstChild();
				parameterGroup(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing )
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST271;
				// Only the first child is read. Going back to the wrapper and on to its sibling
				// skips any further children.
				_t = __t271;
				_t = _t.getNextSibling();
				formalParameterSection_AST = currentAST.root;
				break;
			}
			case FUNCTION_LIT:
			{
				AST __t272 = _t;
				AST tmp243_AST = null;
				AST tmp244_AST = null;
				tmp243_AST = astFactory.create(_t);
				tmp244_AST = _t;
				astFactory.addASTChild(currentAST, tmp243_AST);
				ASTPair __currentAST272 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,FUNCTION_LIT);
				_t = _t.getFirstChild();
				parameterGroup(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing )
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST272;
				_t = __t272;
				_t = _t.getNextSibling();
				formalParameterSection_AST = currentAST.root;
				break;
			}
			case PROCEDURE_LIT:
			{
				AST __t273 = _t;
				AST tmp245_AST = null;
				AST tmp246_AST = null;
				tmp245_AST = astFactory.create(_t);
				tmp246_AST = _t;
				astFactory.addASTChild(currentAST, tmp245_AST);
				ASTPair __currentAST273 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,PROCEDURE_LIT);
				_t = _t.getFirstChild();
				parameterGroup(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing )
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST273;
				_t = __t273;
				_t = _t.getNextSibling();
				formalParameterSection_AST = currentAST.root;
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			 }
		}
		catch (RecognitionException ex) {
			if ( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t) 
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = formalParameterSection_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Both branches start at an ARGDECL. A trial pass first checks whether its children are an
	/// identifier list followed by a type identifier. If that fails, the second branch reads the
	/// type with structuredType instead. Either way, the result reorders the children.
	/// </summary>
	public void parameterGroup(AST _t) {
		AST parameterGroup_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST parameterGroup_AST = null;
		AST tmp249_AST_in = null;
		AST tmp249_AST = null;
		AST tmp250_AST_in = null;
		AST tmp251_AST = null;
		AST tmp252_AST_in = null;
		AST tmp253_AST = null;
		AST tmp254_AST_in = null;
		AST tmp254_AST = null;
		AST tmp255_AST_in = null;
		AST tmp256_AST = null;
		AST tmp257_AST_in = null;
		AST tmp258_AST = null;
		
		try {      // for error handling
			bool synPredMatched274 = false;
			if (((_t.Type==ARGDECL))) {
				AST __t274 = _t;
				synPredMatched274 = true;
				// Raising guessing stops the called rules from building and makes them rethrow
				// errors. Any RecognitionException only marks the trial as failed.
				inputState.guessing++;
				try {
					{
					AST __t275 = _t;
					ASTPair __currentAST275 = currentAST.copy();
					currentAST.root = currentAST.child;
					currentAST.child = null;
					match(_t,ARGDECL);
					_t = _t.getFirstChild();
					identifierList(_t);
					_t = retTree_;
					typeIdentifier(_t);
					_t = retTree_;
					currentAST = __currentAST275;
					_t = __t275;
					_t = _t.getNextSibling();
					}
				}
				catch (RecognitionException) {
					synPredMatched274 = false;
				}
				// _t is put back and guessing lowered whether the trial passed or not, so the real
				// match below starts at the same ARGDECL.
				_t = __t274;
inputState.guessing--;
			}
			if ( synPredMatched274 ) {
AST __t276 = _t;
				tmp249_AST_in = (_t == ASTNULL) ? null : _t;
				tmp249_AST = astFactory.create(tmp249_AST_in);
				ASTPair __currentAST276 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,ARGDECL);
				_t = _t.getFirstChild();
				tmp250_AST_in = (_t == ASTNULL) ? null : _t;
				identifierList(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing )
				{
					tmp251_AST = returnAST;
				}
				tmp252_AST_in = (_t == ASTNULL) ? null : _t;
				typeIdentifier(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing )
				{
					tmp253_AST = returnAST;
				}
				if ( 0 == inputState.guessing )
				{
					parameterGroup_AST = currentAST.root;
					// make takes the first element as root and the rest as its children in order.
					// So ARGDECL(ids, type) is rebuilt as ARGDECL(type, ids), with the type before
					// the identifiers.
					parameterGroup_AST = astFactory.make( (new ASTArray(3)).add(tmp249_AST).add(tmp253_AST).add(tmp251_AST));
					currentAST.root = parameterGroup_AST;
					if ( parameterGroup_AST!=null && parameterGroup_AST.getFirstChild()!=null )
						currentAST.child = parameterGroup_AST.getFirstChild();
					else
						currentAST.child = parameterGroup_AST;
					currentAST.advanceChildToEnd();
				}
				currentAST = __currentAST276;
				_t = __t276;
				_t = _t.getNextSibling();
			}
			else if ((_t.Type==ARGDECL)) {
// Taken only when the trial above failed. It matches the same node but reads the type through
// structuredType, and reorders the children the same way.
AST __t277 = _t;
				tmp254_AST_in = (_t == ASTNULL) ? null : _t;
				tmp254_AST = astFactory.create(tmp254_AST_in);
				ASTPair __currentAST277 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,ARGDECL);
				_t = _t.getFirstChild();
				tmp255_AST_in = (_t == ASTNULL) ? null : _t;
				identifierList(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing )
				{
					tmp256_AST = returnAST;
				}
				tmp257_AST_in = (_t == ASTNULL) ? null : _t;
				structuredType(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing )
				{
					tmp258_AST = returnAST;
				}
				if ( 0 == inputState.guessing )
				{
					parameterGroup_AST = currentAST.root;
					parameterGroup_AST = astFactory.make( (new ASTArray(3)).add(tmp254_AST).add(tmp258_AST).add(tmp256_AST));
					currentAST.root = parameterGroup_AST;
					if ( parameterGroup_AST!=null && parameterGroup_AST.getFirstChild()!=null )
						currentAST.child = parameterGroup_AST.getFirstChild();
					else
						currentAST.child = parameterGroup_AST;
					currentAST.advanceChildToEnd();
				}
				currentAST = __currentAST277;
				_t = __t277;
				_t = _t.getNextSibling();
			}
			else {
				// Reached for any node that is not ARGDECL.
				throw new NoViableAltException(_t);
			}
			
		}
		catch (RecognitionException ex) {
			if ( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t) 
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = parameterGroup_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches a CONSTRUCTOR node whose children are, in order: an optional CLASS, an optional
	/// VIRTUAL or OVERRIDE, an optional VIRTUAL, then IDENT DOT IDENT, and an optional ARGDECLS
	/// list. Example: children CLASS, OVERRIDE, IDENT Foo, DOT, IDENT Create give a copy with those
	/// five children and set functionProcedureClassName to "Foo".
	/// </summary>
	public void constructorDefinition(AST _t) {
		AST constructorDefinition_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST constructorDefinition_AST = null;
		AST r_AST_in = null;
		AST s_AST = null;
		
		try {      // for error handling
			AST __t259 = _t;
			AST tmp264_AST = null;
			AST tmp265_AST = null;
			tmp264_AST = astFactory.create(_t);
			tmp265_AST = _t;
			astFactory.addASTChild(currentAST, tmp264_AST);
			ASTPair __currentAST259 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,CONSTRUCTOR);
			_t = _t.getFirstChild();
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case CLASS:
			{
				AST tmp266_AST = null;
				AST tmp267_AST = null;
				tmp266_AST = astFactory.create(_t);
				tmp267_AST = _t;
				astFactory.addASTChild(currentAST, tmp266_AST);
				match(_t,CLASS);
				_t = _t.getNextSibling();
				break;
			}
			// Lookahead only. With no CLASS present, nothing is consumed and the next switch reads
			// the same node.
			case IDENT:
			case VIRTUAL:
			case OVERRIDE:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			 }
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case VIRTUAL:
			{
				AST tmp268_AST = null;
				AST tmp269_AST = null;
				tmp268_AST = astFactory.create(_t);
				tmp269_AST = _t;
				astFactory.addASTChild(currentAST, tmp268_AST);
				match(_t,VIRTUAL);
				_t = _t.getNextSibling();
				break;
			}
			case OVERRIDE:
			{
				AST tmp270_AST = null;
				AST tmp271_AST = null;
				tmp270_AST = astFactory.create(_t);
				tmp271_AST = _t;
				astFactory.addASTChild(currentAST, tmp270_AST);
				match(_t,OVERRIDE);
				_t = _t.getNextSibling();
				break;
			}
			case IDENT:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			 }
			// This switch lets one more VIRTUAL follow VIRTUAL or OVERRIDE. An OVERRIDE here is
			// rejected.
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case VIRTUAL:
			{
				AST tmp272_AST = null;
				AST tmp273_AST = null;
				tmp272_AST = astFactory.create(_t);
				tmp273_AST = _t;
				astFactory.addASTChild(currentAST, tmp272_AST);
				match(_t,VIRTUAL);
				_t = _t.getNextSibling();
				break;
			}
			case IDENT:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			 }
			// The first IDENT is kept in s_AST, and its text is recorded once the subtree is
			// finished.
			r_AST_in = _t;
			s_AST = astFactory.create(r_AST_in);
			astFactory.addASTChild(currentAST, s_AST);
			match(_t,IDENT);
			_t = _t.getNextSibling();
			AST tmp274_AST = null;
			AST tmp275_AST = null;
			tmp274_AST = astFactory.create(_t);
			tmp275_AST = _t;
			astFactory.addASTChild(currentAST, tmp274_AST);
			match(_t,DOT);
			_t = _t.getNextSibling();
			AST tmp276_AST = null;
			AST tmp277_AST = null;
			tmp276_AST = astFactory.create(_t);
			tmp277_AST = _t;
			astFactory.addASTChild(currentAST, tmp276_AST);
			match(_t,IDENT);
			_t = _t.getNextSibling();
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case ARGDECLS:
			{
				formalParameterList(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing )
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				break;
			}
			// NULL_TREE_LOOKAHEAD is the type of ASTNULL, so this case means no children follow
			// the second IDENT.
			case NULL_TREE_LOOKAHEAD:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			 }
			currentAST = __currentAST259;
			_t = __t259;
			_t = _t.getNextSibling();
			// Only outside a trial pass does the first IDENT's text overwrite
			// functionProcedureClassName, the field destructorDefinition writes as well.
			if ( 0 == inputState.guessing )
			{
				functionProcedureClassName = s_AST.getText();
			}
			constructorDefinition_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if ( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t) 
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = constructorDefinition_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Same child sequence and name recording as constructorDefinition, under a DESTRUCTOR node.
	/// destructorDeclaration calls it to consume the header before the optional declarations and
	/// the BLOCK.
	/// </summary>
	public void destructorDefinition(AST _t) {
		AST destructorDefinition_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST destructorDefinition_AST = null;
		AST r_AST_in = null;
		AST s_AST = null;
		
		try {      // for error handling
			AST __t251 = _t;
			AST tmp256_AST = null;
			AST tmp257_AST = null;
			tmp256_AST = astFactory.create(_t);
			tmp257_AST = _t;
			astFactory.addASTChild(currentAST, tmp256_AST);
			ASTPair __currentAST251 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,DESTRUCTOR);
			_t = _t.getFirstChild();
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case CLASS:
			{
				AST tmp258_AST = null;
				AST tmp259_AST = null;
				tmp258_AST = astFactory.create(_t);
				tmp259_AST = _t;
				astFactory.addASTChild(currentAST, tmp258_AST);
				match(_t,CLASS);
				_t = _t.getNextSibling();
				break;
			}
			case IDENT:
			case VIRTUAL:
			case OVERRIDE:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			 }
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case VIRTUAL:
			{
				AST tmp260_AST = null;
				AST tmp261_AST = null;
				tmp260_AST = astFactory.create(_t);
				tmp261_AST = _t;
				astFactory.addASTChild(currentAST, tmp260_AST);
				match(_t,VIRTUAL);
				_t = _t.getNextSibling();
				break;
			}
			case OVERRIDE:
			{
				AST tmp262_AST = null;
				AST tmp263_AST = null;
				tmp262_AST = astFactory.create(_t);
				tmp263_AST = _t;
				astFactory.addASTChild(currentAST, tmp262_AST);
				match(_t,OVERRIDE);
				_t = _t.getNextSibling();
				break;
			}
			case IDENT:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			 }
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case VIRTUAL:
			{
				AST tmp264_AST = null;
				AST tmp265_AST = null;
				tmp264_AST = astFactory.create(_t);
				tmp265_AST = _t;
				astFactory.addASTChild(currentAST, tmp264_AST);
				match(_t,VIRTUAL);
				_t = _t.getNextSibling();
				break;
			}
			case IDENT:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			 }
			r_AST_in = _t;
			s_AST = astFactory.create(r_AST_in);
			astFactory.addASTChild(currentAST, s_AST);
			match(_t,IDENT);
			_t = _t.getNextSibling();
			AST tmp266_AST = null;
			AST tmp267_AST = null;
			tmp266_AST = astFactory.create(_t);
			tmp267_AST = _t;
			astFactory.addASTChild(currentAST, tmp266_AST);
			match(_t,DOT);
			_t = _t.getNextSibling();
			AST tmp268_AST = null;
			AST tmp269_AST = null;
			tmp268_AST = astFactory.create(_t);
			tmp269_AST = _t;
			astFactory.addASTChild(currentAST, tmp268_AST);
			match(_t,IDENT);
			_t = _t.getNextSibling();
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case ARGDECLS:
			{
				formalParameterList(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing )
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				break;
			}
			case NULL_TREE_LOOKAHEAD:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			 }
			currentAST = __currentAST251;
			_t = __t251;
			_t = _t.getNextSibling();
			if ( 0 == inputState.guessing )
			{
				functionProcedureClassName = s_AST.getText();
			}
			destructorDefinition_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if ( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t) 
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = destructorDefinition_AST;
		retTree_ = _t;
	}
	/// <summary>
	/// Sets the highest node type the given factory accepts. It is static, so it needs no parser
	/// instance.
	/// </summary>
	public static void initializeASTFactory( ASTFactory factory )
	{
		factory.setMaxNodeType(158);
	}
	/// <summary>
	/// Each mk_tokenSet_N_ returns the long words for one bit set. Bit k, counting from bit 0 of
	/// the first long, stands for token type k.
	/// </summary>
	private static long[] mk_tokenSet_0_() {
		long[] data = { 436011335994573328L, 4615005139894272L, 3680L, 0L, 0L, 0L};
		return data;
	}
	private static long[] mk_tokenSet_1_() {
		long[] data = { 4039728865751334912L, 13L, 0L, 0L};
		return data;
	}
	private static long[] mk_tokenSet_2_() {
		long[] data = { 4039730652457730560L, 4613797080761106413L, 0L, 0L};
		return data;
	}
	private static long[] mk_tokenSet_3_() {
		long[] data = { 4039730652457730560L, 4613797080769495021L, 0L, 0L};
		return data;
	}
	private static long[] mk_tokenSet_4_() {
		long[] data = { 4503599627370496L, 558446353793941504L, 0L, 0L};
		return data;
	}
	private static long[] mk_tokenSet_5_() {
		long[] data = { 4503599627372544L, 9205357638353682436L, 0L, 0L};
		return data;
	}
	private static long[] mk_tokenSet_6_() {
		long[] data = { 1082130432L, 0L, 3648L, 0L, 0L, 0L};
		return data;
	}
	private static long[] mk_tokenSet_7_() {
		long[] data = { 0L, 4573968371548160L, 3680L, 0L, 0L, 0L};
		return data;
	}
	private static long[] mk_tokenSet_8_() {
		long[] data = { 2097152L, 0L, 608L, 0L, 0L, 0L};
		return data;
	}
	/// <summary>
	/// The position in the array equals the token type, so each name lines up with the type
	/// constants matched above. The names carry their own quote characters.
	/// </summary>
	public static readonly string[] tokenNames_ = new string[] {
		"\"<0>\"",
		"\"EOF\"",
		"\"<2>\"",
		"\"NULL_TREE_LOOKAHEAD\"",
		"\"BLOCK\"",
		"\"IDLIST\"",
		"\"ELIST\"",
		"\"CLASSMEMBERS\"",
		"\"FUNC_CALL\"",
		"\"PROC_CALL\"",
		"\"INSTANTIATION_CALL\"",
		"\"SCALARTYPE\"",
		"\"TYPELIST\"",
		"\"VARIANT_TAG\"",
		"\"VARIANT_TAG_NO_ID\"",
		"\"VARIANT_CASE\"",
		"\"CONSTLIST\"",
		"\"CONSTLISTRANGE\"",
		"\"CASE_RANGE_ELEMENTS\"",
		"\"FIELDLIST\"",
		"\"ARGDECLS\"",
		"\"ARGDECL\"",
		"\"ARGLIST\"",
		"\"VARDECL\"",
		"\"INLINE_VARDECL\"",
		"\"TYPEDECL\"",
		"\"CLASSDECLS\"",
		"\"CLASSDECL\"",
		"\"PLACEHOLDER\"",
		"\"COMMENTNODE\"",
		"\"PROPERTYDECL\"",
		"\"PROPERTYREADVAR\"",
		"\"PROPERTYWRITEVAR\"",
		"\"PRIVATEDECL\"",
		"\"PROTECTEDDECL\"",
		"\"PUBLICDECL\"",
		"\"FIELD\"",
		"\"WS_CONSTANT\"",
		"\"program\"",
		"\"UPLUS\"",
		"\"UMINUS\"",
		"\"EMPTYSTATEMENT\"",
		"\"SCRIPT_INIT\"",
		"\"SCRIPT_ENTRY_POINT\"",
		"\"NEW\"",
		"\"CS_IMPORT\"",
		"\"CS_IMPORTS\"",
		"\"RUN_WS_PRELUDE\"",
		"\"VAR2\"",
		"\"MULTIASSIGN\"",
		"\"CS_INCLUDE\"",
		"\"SET_OPTVAR\"",
		"\"IDENT\"",
		"\"COMMENT_SL\"",
		"\"COMMENT_ML1\"",
		"\"COMMENT_ML2\"",
		"\"SEMI\"",
		"\"COLON\"",
		"\"ASSIGN\"",
		"\"DOT\"",
		"\"AT\"",
		"\"LBRACK\"",
		"\"COMMA\"",
		"\"RBRACK\"",
		"\"LBRACK2\"",
		"\"RBRACK2\"",
		"\"POINTER\"",
		"\"LPAREN\"",
		"\"RPAREN\"",
		"\"EQUAL\"",
		"\"NOT_EQUAL\"",
		"\"LESST\"",
		"\"LE\"",
		"\"GE\"",
		"\"GT\"",
		"\"in\"",
		"\"as\"",
		"\"PLUS\"",
		"\"MINUS\"",
		"\"or\"",
		"\"STAR\"",
		"\"SLASH\"",
		"\"div\"",
		"\"mod\"",
		"\"and\"",
		"\"not\"",
		"\"nil\"",
		"\"DOTDOT\"",
		"\"inherited\"",
		"\"goto\"",
		"\"raise\"",
		"\"exit\"",
		"\"abort\"",
		"\"begin\"",
		"\"end\"",
		"\"try\"",
		"\"except\"",
		"\"if\"",
		"\"then\"",
		"\"else\"",
		"\"case\"",
		"\"of\"",
		"\"while\"",
		"\"do\"",
		"\"repeat\"",
		"\"until\"",
		"\"for\"",
		"\"to\"",
		"\"downto\"",
		"\"with\"",
		"\"const\"",
		"\"NUM_INT\"",
		"\"NUM_REAL\"",
		"\"STRING_LITERAL\"",
		"\"chr\"",
		"\"POUND\"",
		"\"type\"",
		"\"class\"",
		"\"char\"",
		"\"bool\"",
		"\"integer\"",
		"\"real\"",
		"\"string\"",
		"\"packed\"",
		"\"array\"",
		"\"record\"",
		"\"SET\"",
		"\"private\"",
		"\"protected\"",
		"\"public\"",
		"\"property\"",
		"\"read\"",
		"\"write\"",
		"\"var\"",
		"\"procedure\"",
		"\"virtual\"",
		"\"override\"",
		"\"function\"",
		"\"constructor\"",
		"\"destructor\"",
		"\"ws_label\"",
		"\"METHOD\"",
		"\"ADDSUBOR\"",
		"\"ASSIGNEQUAL\"",
		"\"SIGN\"",
		"\"FUNC\"",
		"\"NODE_NOT_EMIT\"",
		"\"MYASTVAR\"",
		"\"LF\"",
		"\"unit\"",
		"\"interface\"",
		"\"uses\"",
		"\"implementation\"",
		"\"LCURLY\"",
		"\"RCURLY\"",
		"\"WS\"",
		"\"INVALID_CHAR\"",
		"\"INCLUDE\"",
		"\"EXPONENT\""
	};
	
	/// <summary>
	/// Built once when the class is initialized. Each wraps the array from the matching
	/// mk_tokenSet_N_ method.
	/// </summary>
	public static readonly BitSet tokenSet_0_ = new BitSet(mk_tokenSet_0_());
	public static readonly BitSet tokenSet_1_ = new BitSet(mk_tokenSet_1_());
	public static readonly BitSet tokenSet_2_ = new BitSet(mk_tokenSet_2_());
	public static readonly BitSet tokenSet_3_ = new BitSet(mk_tokenSet_3_());
	public static readonly BitSet tokenSet_4_ = new BitSet(mk_tokenSet_4_());
	public static readonly BitSet tokenSet_5_ = new BitSet(mk_tokenSet_5_());
	public static readonly BitSet tokenSet_6_ = new BitSet(mk_tokenSet_6_());
	public static readonly BitSet tokenSet_7_ = new BitSet(mk_tokenSet_7_());
	public static readonly BitSet tokenSet_8_ = new BitSet(mk_tokenSet_8_());
	
}
