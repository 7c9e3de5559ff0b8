/*
 * Walks the declaration subtrees of a parsed script with the ANTLR tree-parser runtime, rebuilding
 * an output tree and recording class, enum and record details along the way. Every rule method
 * takes the node to start at and leaves two results in shared fields: returnAST holds the tree it
 * built and retTree_ holds the node where the caller should continue, so each call is followed at
 * once by reading retTree_. While inputState.guessing is above zero a rule is only being tried as
 * a lookahead test, so tree building and side effects are skipped and a RecognitionException is
 * rethrown instead of reported. Class, enum and record declarations are moved into the side trees
 * classDeclsAST and classMemberDeclsAST and appear in the main output only as PLACEHOLDER nodes,
 * while classType sets the current-class fields that those moves and constant registrations depend
 * on.
 */
using System;
using System.Windows.Forms;
using antlr;
using antlr.collections.impl;
using antlr.debug;
using antlr.collections;

public partial class WScriptTreeParserSuper : TreeParser
{
	/// <summary>
	/// Parses one expression subtree starting at _t and hands back the tree that expression built;
	/// forList calls it for the first child of a TO or DOWNTO node.
	/// </summary>
	public void initialValue(AST _t) {
		AST initialValue_AST_in = (_t == null) ? null : _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST initialValue_AST = null;
		
		try {      // for error handling
			expression(_t);
			// expression reports where it stopped through retTree_, not through a return value, so
			// this read must come right after the call, before another rule overwrites the field.
			_t = retTree_;
			// Tree building is skipped while guessing, because a trial parse for a syntactic
			// predicate must leave no nodes in the output.
			if ( 0==inputState.guessing ) {
				astFactory.addASTChild(currentAST, returnAST);
			}
			initialValue_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			// Outside guessing the error is reported and parsing resumes at the next sibling, so
			// one bad node does not stop the walk; inside a guess the exception must reach the
			// predicate that started it, which is why it is rethrown.
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		// returnAST and retTree_ are set on both paths; after a reported error returnAST is null
		// and retTree_ points past the node where the error was raised.
		returnAST = initialValue_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Same steps as initialValue, applied to the second child of a TO or DOWNTO node, so the two
	/// bounds of a range come out as two sibling subtrees under the copied range node.
	/// </summary>
	public void finalValue(AST _t) {
		AST finalValue_AST_in = (_t == null) ? null : _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST finalValue_AST = null;
		
		try {      // for error handling
			expression(_t);
			_t = retTree_;
			if ( 0==inputState.guessing ) {
				astFactory.addASTChild(currentAST, returnAST);
			}
			finalValue_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = finalValue_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches a range node, TO or DOWNTO, whose two children are the start and end expressions,
	/// and copies it with both children into the output; any other node type raises
	/// NoViableAltException, which is reported and skipped unless guessing.
	/// </summary>
	public void forList(AST _t) {
		AST forList_AST_in = (_t == null) ? null : _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST forList_AST = null;
		
		try {      // for error handling
			// _t is null once a child list runs out; the ASTNULL sentinel lets the switch read a
			// Type instead of failing on null.
			if (_t==null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case TO:
			{
				AST tmp66_AST_in = _t;
				AST tmp66_AST = null;
				AST tmp66_AST_to_link = _t;
				tmp66_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp66_AST);
				// The builder state is copied before the new node becomes the root, so the
				// children parsed below attach under it; restoring the copy afterwards returns to
				// the caller's level with the whole subtree added as one child.
				ASTPair __currentAST178 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,TO);
				// Descends into the range node: its first child must be the initial value and that
				// child's sibling the final value.
				_t = _t.getFirstChild();
				initialValue(_t);
				_t = retTree_;
				if ( 0==inputState.guessing ) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				finalValue(_t);
				_t = retTree_;
				if ( 0==inputState.guessing ) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST178;
				// Walks back to the range node itself and steps to its sibling, so the caller
				// continues after the whole range no matter where the child walk stopped.
				_t = tmp66_AST_in;
				_t = _t.getNextSibling();
				forList_AST = currentAST.root;
				break;
			}
			// DOWNTO is handled exactly like TO; only the copied root node differs, so the
			// direction stays readable from the root's node type.
			case DOWNTO:
			{
				AST tmp69_AST_in = _t;
				AST tmp69_AST = null;
				AST tmp69_AST_to_link = _t;
				tmp69_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp69_AST);
				ASTPair __currentAST181 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,DOWNTO);
				_t = _t.getFirstChild();
				initialValue(_t);
				_t = retTree_;
				if ( 0==inputState.guessing ) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				finalValue(_t);
				_t = retTree_;
				if ( 0==inputState.guessing ) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST181;
				_t = tmp69_AST_in;
				_t = _t.getNextSibling();
				forList_AST = currentAST.root;
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			}
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = forList_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Collects one or more variable subtrees as siblings while the current node type is in
	/// tokenSet_1_; the loop stops at the first node outside that set.
	/// </summary>
	public void recordVariableList(AST _t) {
		AST recordVariableList_AST_in = (_t == null) ? null : _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST recordVariableList_AST = null;
		
		try {      // for error handling
			{ // ( ... )+
			int _cnt373=0;
			for (;;)
			{
				if (_t==null) _t = ASTNULL;
				if ((tokenSet_1_.member(_t.Type)))
				{
					variable(_t);
					_t = retTree_;
					if ( 0==inputState.guessing ) {
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else
				{
					// The counter enforces one-or-more: running out before any variable matched
					// raises NoViableAltException, while stopping after at least one simply ends
					// the list.
					if (_cnt373 >= 1) { break; } else { throw new NoViableAltException(_t); }
				}
				
				_cnt373++;
			}
			}    // ( ... )+
			recordVariableList_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = recordVariableList_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Copies a CONST node and each EQUAL child below it, turning every child into a typed
	/// definition through constantDefinition; a CONST node with no EQUAL child is rejected by the
	/// same one-or-more counter used in recordVariableList.
	/// </summary>
	public void constantDefinitionPart(AST _t) {
		AST constantDefinitionPart_AST_in = (_t == null) ? null : _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST constantDefinitionPart_AST = null;
		
		try {      // for error handling
			AST tmp50_AST_in = _t;
			AST tmp50_AST = null;
			AST tmp50_AST_to_link = _t;
			tmp50_AST = astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp50_AST);
			ASTPair __currentAST73 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,CONST);
			_t = _t.getFirstChild();
			{ // ( ... )+
			int _cnt75=0;
			for (;;)
			{
				if (_t==null) _t = ASTNULL;
				// Only EQUAL nodes count as constant definitions; the first node of any other type
				// ends the list.
				if ((_t.Type==EQUAL))
				{
					constantDefinition(_t);
					_t = retTree_;
					if ( 0==inputState.guessing ) {
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else
				{
					if (_cnt75 >= 1) { break; } else { throw new NoViableAltException(_t); }
				}
				
				_cnt75++;
			}
			}    // ( ... )+
			// Restores the caller's builder level and moves past the CONST node as a whole, so the
			// caller resumes at its next sibling.
			currentAST = __currentAST73;
			_t = tmp50_AST_in;
			_t = _t.getNextSibling();
			constantDefinitionPart_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = constantDefinitionPart_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Same walk for a TYPE node, taking TYPEDECL and CLASSDECL children in any mix; their
	/// handling, including the move into side trees, is done in typeDefinition.
	/// </summary>
	public void typeDefinitionPart(AST _t) {
		AST typeDefinitionPart_AST_in = (_t == null) ? null : _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST typeDefinitionPart_AST = null;
		
		try {      // for error handling
			AST tmp51_AST_in = _t;
			AST tmp51_AST = null;
			AST tmp51_AST_to_link = _t;
			tmp51_AST = astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp51_AST);
			ASTPair __currentAST77 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,TYPE);
			_t = _t.getFirstChild();
			{ // ( ... )+
			int _cnt79=0;
			for (;;)
			{
				if (_t==null) _t = ASTNULL;
				if (_t.Type==TYPEDECL || _t.Type==CLASSDECL)
				{
					typeDefinition(_t);
					_t = retTree_;
					if ( 0==inputState.guessing ) {
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else
				{
					if (_cnt79 >= 1) { break; } else { throw new NoViableAltException(_t); }
				}
				
				_cnt79++;
			}
			}    // ( ... )+
			currentAST = __currentAST77;
			_t = tmp51_AST_in;
			_t = _t.getNextSibling();
			typeDefinitionPart_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = typeDefinitionPart_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Same walk for a VAR node whose children must be VARDECL nodes, at least one of them.
	/// </summary>
	public void variableDeclarationPart(AST _t) {
		AST variableDeclarationPart_AST_in = (_t == null) ? null : _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST variableDeclarationPart_AST = null;
		
		try {      // for error handling
			AST tmp52_AST_in = _t;
			AST tmp52_AST = null;
			AST tmp52_AST_to_link = _t;
			tmp52_AST = astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp52_AST);
			ASTPair __currentAST82 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,VAR);
			_t = _t.getFirstChild();
			{ // ( ... )+
			int _cnt84=0;
			for (;;)
			{
				if (_t==null) _t = ASTNULL;
				if ((_t.Type==VARDECL))
				{
					
					// utilAST is cleared before every declaration outside guessing, so each
					// variableDeclaration call starts with it null.
					if ( 0==inputState.guessing ) 
					{
						utilAST=null;
					}
					
					variableDeclaration(_t);
					_t = retTree_;
					if ( 0==inputState.guessing ) {
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else
				{
					if (_cnt84 >= 1) { break; } else { throw new NoViableAltException(_t); }
				}
				
				_cnt84++;
			}
			}    // ( ... )+
			currentAST = __currentAST82;
			_t = tmp52_AST_in;
			_t = _t.getNextSibling();
			variableDeclarationPart_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = variableDeclarationPart_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Wraps a single procedureOrFunctionDeclaration; it matches no node of its own, so it consumes
	/// only that one declaration and returns where it stopped.
	/// </summary>
	public void procedureAndFunctionDeclarationPart(AST _t) {
		AST procedureAndFunctionDeclarationPart_AST_in = (_t == null) ? null : _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST procedureAndFunctionDeclarationPart_AST = null;
		
		try {      // for error handling
			procedureOrFunctionDeclaration(_t);
			_t = retTree_;
			if ( 0==inputState.guessing ) {
				astFactory.addASTChild(currentAST, returnAST);
			}
			procedureAndFunctionDeclarationPart_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = procedureAndFunctionDeclarationPart_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Reads an EQUAL node whose children are the constant name, an optional COLON followed by a
	/// type, and the value, then rebuilds it as a tree rooted at an IDENT whose text is the type
	/// name. With no type the root text is integer; with a COLON and a type named real it is real.
	/// In both cases the copied EQUAL node, holding name and value, is the root's only child.
	/// </summary>
	public void constantDefinition(AST _t) {
		AST constantDefinition_AST_in = (_t == null) ? null : _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST constantDefinition_AST = null;
		AST tmp53_AST = null;
		AST id_AST = null;
		AST tmp53_AST_in = null;
		AST id_AST_in = null;
		AST type_AST = null;
		AST type_AST_in = null;
		AST element_AST = null;
		AST element_AST_in = null;
		
		// Default type text for a definition that has no COLON clause.
		constType = "integer";
		
		
		try {      // for error handling
			AST __t83 = _t;
			tmp53_AST = _t;
			tmp53_AST_in = (_t == ASTNULL) ? null : _t;
			tmp53_AST = astFactory.create(tmp53_AST_in);
			AST tmp56_AST = null;
			ASTPair __currentAST83 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,EQUAL);
			_t = _t.getFirstChild();
			id_AST_in = _t;
			id_AST = astFactory.create(id_AST_in);
			match(_t,IDENT);
			_t = _t.getNextSibling();
			// Outside functions and procedures each constant name is also registered through
			// addClassVar under functionProcedureClassName, which classType sets; this runs before
			// the value is read, so it happens even if the rest of the definition then fails to
			// match.
			if ( 0==inputState.guessing ) {
				if(!inFunctionProcedure)
				addClassVar(functionProcedureClassName ,id_AST.getText());
			}
			if (_t==null) _t = ASTNULL;
			// Every case in this first group is a node that can begin the value, meaning no type
			// was given, so nothing is consumed here; only COLON introduces an explicit type.
			switch ( _t.Type )
			{
			case PROC_CALL:
			case WS_CONSTANT:
			case UPLUS:
			case UMINUS:
			case IDENT:
			case DOT:
			case AT:
			case LBRACK:
			case LBRACK2:
			case POINTER:
			case LPAREN:
			case EQUAL:
			case NOT_EQUAL:
			case LESST:
			case LE:
			case GE:
			case GT:
			case IN:
			case AS:
			case PLUS:
			case MINUS:
			case OR:
			case STAR:
			case SLASH:
			case DIV:
			case MOD:
			case AND:
			case NOT:
			case NIL:
			case NUM_INT:
			case NUM_REAL:
			case STRING_LITERAL:
			case CHR:
			case SET:
			{
				break;
			}
			case COLON:
			{
				AST tmp57_AST = null;
				AST tmp57_AST_in = null;
				tmp57_AST = astFactory.create(_t);
				tmp57_AST_in = _t;
				// The COLON node itself is matched and dropped; only the type subtree that follows
				// is kept, in type_AST.
				match(_t,COLON);
				_t = _t.getNextSibling();
				type_AST_in = (_t == ASTNULL) ? null : _t;
				typeIdentifier(_t);
				_t = retTree_;
				if ( 0==inputState.guessing ) {
					type_AST = returnAST;
				}
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			}
			element_AST_in = (_t == ASTNULL) ? null : _t;
			constant(_t);
			_t = retTree_;
			if ( 0==inputState.guessing ) {
				element_AST = returnAST;
			}
			currentAST = __currentAST83;
			// Leaves the EQUAL subtree as a whole before the output is built, so the caller
			// resumes at the next definition.
			_t = __t83;
			_t = _t.getNextSibling();
			if ( 0==inputState.guessing ) {
				constantDefinition_AST = currentAST.root;
				
				// An explicit type replaces the default integer as the root text.
				if (type_AST != null) constType = type_AST.getText();
				// The first element of an ASTArray becomes the root and the rest its children, so
				// this builds IDENT(type) with one child, EQUAL(name, value), where EQUAL is the
				// copy made from the matched node.
				constantDefinition_AST =  astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(IDENT, constType)).add(astFactory.make( (new antlr.collections.impl.ASTArray(3)).add(tmp53_AST).add(id_AST).add(element_AST))));
				// constType is reset only on this successful path, after its text has already been
				// copied into the new root node.
				constType=null;
				// Replaces the builder's root with the new tree and moves child to its last child,
				// so a later addASTChild would append after it.
				currentAST.root = constantDefinition_AST;
				if ( constantDefinition_AST!=null &&constantDefinition_AST.getFirstChild()!=null )
				  currentAST.child = constantDefinition_AST.getFirstChild();
				else
				  currentAST.child = constantDefinition_AST;
				currentAST.advanceChildToEnd();
			}
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = constantDefinition_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Handles one TYPEDECL or CLASSDECL node. Classes, enumerations and records are moved out of
	/// the main tree into side trees and stand in it only as PLACEHOLDER nodes whose text names
	/// them, while every other TYPEDECL is copied into the output with its type, function or
	/// procedure subtree.
	/// </summary>
	public void typeDefinition(AST _t) {
		AST typeDefinition_AST_in = (_t == null) ? null : _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST typeDefinition_AST = null;
		AST classType2_AST = null;
		AST classType2_AST_in = null;
		AST id_AST_in = null;
		AST id_AST = null;
		AST st_AST_in = null;
		AST st_AST = null;
		AST identList_AST = null;
		AST identList_AST_in = null;
		AST name_AST = null;
		AST name_AST_in = null;
		AST rec_AST = null;
		AST rec_AST_in = null;
		AST fieldList_AST = null;
		AST fieldList_AST_in = null;
		
		try {      // for error handling
			if (_t==null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case CLASSDECL:
			{
				classType2_AST_in = (_t == ASTNULL) ? null : _t;
				classType(_t);
				_t = retTree_;
				if ( 0==inputState.guessing ) {
					classType2_AST = returnAST;
				}
				if ( 0==inputState.guessing ) {
					typeDefinition_AST = currentAST.root;
					
					// The full class tree goes to classDeclsAST; its first child is the name node
					// that classType adds right after CLASSDECL, which yields placeholder text
					// such as class Name.
					classDeclsAST.addChild(classType2_AST);
					string debug = "class " + (classType2_AST == null ? "" : classType2_AST.getFirstChild().getText());
					typeDefinition_AST =  astFactory.make( (new antlr.collections.impl.ASTArray(1)).add(astFactory.create(PLACEHOLDER, debug)));
					currentAST.root = typeDefinition_AST;
					if ( typeDefinition_AST!=null &&typeDefinition_AST.getFirstChild()!=null )
					  currentAST.child = typeDefinition_AST.getFirstChild();
					else
					  currentAST.child = typeDefinition_AST;
					currentAST.advanceChildToEnd();
				}
				break;
			}
			default:
				// A TYPEDECL can start three shapes, so the enum and the record forms are each
				// tried first as a syntactic predicate, and the general form is the fallback.
				bool synPredMatched112 = false;
				if ((_t.Type==TYPEDECL))
				{
					AST __t112 = _t;
					synPredMatched112 = true;
					// Raising guessing makes every rule called below build nothing, skip side
					// effects and rethrow errors, so a failed match only sets the flag to false;
					// _t is reset afterwards so the real parse starts again at the same node.
					inputState.guessing++;
					try {
						ASTPair __currentAST112 = currentAST.copy();
						currentAST.root = currentAST.child;
						currentAST.child = null;
						match(_t,TYPEDECL);
						_t = _t.getFirstChild();
						match(_t,IDENT);
						_t = _t.getNextSibling();
						// Enum shape: the second child is a SCALARTYPE node, followed by the list
						// of value names.
						match(_t,SCALARTYPE);
						_t = _t.getNextSibling();
						identifierList(_t);
						_t = retTree_;
						currentAST = __currentAST112;
						_t = __t112;
						_t = _t.getNextSibling();
					}
					catch (RecognitionException) {
						synPredMatched112 = false;
					}
					_t = __t112;
					inputState.guessing--;
				}
				if ( synPredMatched112 ) {
					AST tmp82_AST = null;
					AST tmp82_AST_in = null;
					AST __t113 = _t;
					tmp82_AST = _t;
					tmp82_AST_in = _t;
					tmp82_AST = astFactory.create(tmp82_AST_in);
					AST tmp87_AST = null;
					ASTPair __currentAST113 = currentAST.copy();
					currentAST.root = currentAST.child;
					currentAST.child = null;
					match(_t,TYPEDECL);
					_t = _t.getFirstChild();
					id_AST_in = _t;
					id_AST = astFactory.create(id_AST_in);
					match(_t,IDENT);
					_t = _t.getNextSibling();
					st_AST_in = _t;
					st_AST = astFactory.create(st_AST_in);
					match(_t,SCALARTYPE);
					_t = _t.getNextSibling();
					identList_AST_in = (_t == ASTNULL) ? null : _t;
					identifierList(_t);
					_t = retTree_;
					if ( 0==inputState.guessing ) {
						identList_AST = returnAST;
					}
					currentAST = __currentAST113;
					_t = __t113;
					_t = _t.getNextSibling();
					if ( 0==inputState.guessing ) 
					{
						typeDefinition_AST = currentAST.root;
						
										// The enum goes into the current class member tree as
										// SCALARTYPE(name, values); classMemberDeclsAST is the
										// tree classType last selected.
										classMemberDeclsAST.addChild(
											astFactory.make( (new antlr.collections.impl.ASTArray(3)).add(st_AST).add(id_AST).add(identList_AST)));
										string debug = "enum " + id_AST.getText();
						typeDefinition_AST =  astFactory.make( (new antlr.collections.impl.ASTArray(1)).add(astFactory.create(PLACEHOLDER, debug)));
						
										string enumTypeName = id_AST.getText();
										// Keys in both maps are lower-cased and the values keep
										// the type name's original spelling; for an enum named
										// Color with values Red and Green the entries are color to
										// Color, red to Color and green to Color, and blank value
										// texts are skipped.
										WScriptParser.enumTypes.Add( enumTypeName.ToLower(), enumTypeName);
										for( AST enumValue = identList_AST.getFirstChild();
											  enumValue != null; enumValue = enumValue.getNextSibling()) {
											if( enumValue.getText() != null && enumValue.getText().Trim().Length > 0 )
												WScriptParser.enumTypeValues.Add( enumValue.getText().ToLower(), enumTypeName);
											}
									
						currentAST.root = typeDefinition_AST;
						if ( typeDefinition_AST!=null &&typeDefinition_AST.getFirstChild()!=null )
						  currentAST.child = typeDefinition_AST.getFirstChild();
						else
						  currentAST.child = typeDefinition_AST;
						currentAST.advanceChildToEnd();
					}
				}
				else {
					bool synPredMatched124 = false;
					if ((_t.Type==TYPEDECL))
					{
						AST __t124 = _t;
						synPredMatched124 = true;
						inputState.guessing++;
						try {
							ASTPair __currentAST124 = currentAST.copy();
							currentAST.root = currentAST.child;
							currentAST.child = null;
							match(_t,TYPEDECL);
							_t = _t.getFirstChild();
							match(_t,IDENT);
							_t = _t.getNextSibling();
							AST __t126 = _t;
							// Record shape: the second child is a RECORD node whose own child must
							// be a field list, checked by descending one level further.
							match(_t,RECORD);
							_t = _t.getFirstChild();
							ASTPair __currentAST126 = currentAST.copy();
							currentAST.root = currentAST.child;
							currentAST.child = null;
							fieldList(_t);
							_t = retTree_;
							currentAST = __currentAST126;
							_t = __t126;
							_t = _t.getNextSibling();
							currentAST = __currentAST124;
							_t = __t124;
							_t = _t.getNextSibling();
						}
						catch (RecognitionException) {
							synPredMatched124 = false;
						}
						_t = __t124;
						inputState.guessing--;
					}
					if ( synPredMatched124 ) {
						AST tmp93_AST = null;
						AST tmp93_AST_in = null;
						AST __t125 = _t;
						tmp93_AST = _t;
						tmp93_AST_in = _t;
						tmp93_AST = astFactory.create(tmp93_AST_in);
						AST tmp98_AST = null;
						ASTPair __currentAST125 = currentAST.copy();
						currentAST.root = currentAST.child;
						currentAST.child = null;
						match(_t,TYPEDECL);
						_t = _t.getFirstChild();
						name_AST_in = _t;
						name_AST = astFactory.create(name_AST_in);
						match(_t,IDENT);
						_t = _t.getNextSibling();
						// The RECORD node is copied here because it becomes the root of the member
						// tree built below.
						rec_AST_in = (_t == ASTNULL) ? null : _t;
						rec_AST = astFactory.create(rec_AST_in);
						AST __t127 = _t;
						match(_t,RECORD);
						_t = _t.getFirstChild();
						fieldList_AST_in = (_t == ASTNULL) ? null : _t;
						ASTPair __currentAST127 = currentAST.copy();
						currentAST.root = currentAST.child;
						currentAST.child = null;
						fieldList(_t);
						_t = retTree_;
						if ( 0==inputState.guessing ) {
							fieldList_AST = returnAST;
						}
						currentAST = __currentAST127;
						_t = __t127;
						_t = _t.getNextSibling();
						currentAST = __currentAST125;
						_t = __t125;
						_t = _t.getNextSibling();
						if ( 0==inputState.guessing ) 
						{
							typeDefinition_AST = currentAST.root;
							
											// Records go into the class member tree as
											// RECORD(name, fields), and the main output keeps only
											// the placeholder.
											classMemberDeclsAST.addChild(
												astFactory.make( (new antlr.collections.impl.ASTArray(3)).add(rec_AST).add(name_AST).add(fieldList_AST)));
					
											string debug = "record/struct " + name_AST.getText();
							typeDefinition_AST =  astFactory.make( (new antlr.collections.impl.ASTArray(1)).add(astFactory.create(PLACEHOLDER, debug)));
							currentAST.root = typeDefinition_AST;
							if ( typeDefinition_AST!=null &&typeDefinition_AST.getFirstChild()!=null )
							  currentAST.child = typeDefinition_AST.getFirstChild();
							else
							  currentAST.child = typeDefinition_AST;
							currentAST.advanceChildToEnd();
						}
					}
					else if ((_t.Type==TYPEDECL)) {
						AST tmp100_AST = null;
						AST tmp100_AST_in = null;
						AST __t131 = _t;
						tmp100_AST = _t;
						tmp100_AST_in = _t;
						tmp100_AST = astFactory.create(tmp100_AST_in);
						astFactory.addASTChild(currentAST, tmp100_AST);
						ASTPair __currentAST131 = currentAST.copy();
						currentAST.root = currentAST.child;
						currentAST.child = null;
						match(_t,TYPEDECL);
						_t = _t.getFirstChild();
						AST tmp102_AST = null;
						AST tmp102_AST_in = null;
						tmp102_AST = astFactory.create(_t);
						tmp102_AST_in = _t;
						astFactory.addASTChild(currentAST, tmp102_AST);
						match(_t,IDENT);
						_t = _t.getNextSibling();
						if (_t==null) _t = ASTNULL;
						switch ( _t.Type )
						{
						case SCALARTYPE:
						case IDENT:
						case POINTER:
						case DOTDOT:
						case CHAR:
						case BOOL:
						case INTEGER:
						case REAL:
						case STRING:
						case PACKED:
						case ARRAY:
						case RECORD:
						case SET:
						{
							type(_t);
							_t = retTree_;
							if ( 0==inputState.guessing ) {
								astFactory.addASTChild(currentAST, returnAST);
							}
							break;
						}
						case FUNCTION_LIT:
						{
							functionDefinition(_t);
							_t = retTree_;
							if ( 0==inputState.guessing ) {
								astFactory.addASTChild(currentAST, returnAST);
							}
							break;
						}
						case PROCEDURE_LIT:
						{
							procedureDefinition(_t);
							_t = retTree_;
							if ( 0==inputState.guessing ) {
								astFactory.addASTChild(currentAST, returnAST);
							}
							break;
						}
						default:
						{
							throw new NoViableAltException(_t);
						}
						}
						currentAST = __currentAST131;
						_t = __t131;
						_t = _t.getNextSibling();
						typeDefinition_AST = currentAST.root;
					}
					else {
						// Reached only when the node is neither CLASSDECL nor TYPEDECL, and
						// reported as no viable alternative.
						throw new NoViableAltException(_t);
					}
				}
				break;
			}
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = typeDefinition_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Copies a CLASSDECL node with its name, the CLASS node, an optional IDENT, zero or more
	/// constructor pre-definitions, any number of private, protected and public sections, END and
	/// the trailing classTypeParts. While inside, it points the shared class fields at this class
	/// so that nested rules file their members there.
	/// </summary>
	public void classType(AST _t) {
		AST classType_AST_in = (_t == null) ? null : _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST classType_AST = null;
		AST tmp104_AST = null;
		AST tmp104_AST_in = null;
		AST name_AST = null;
		AST name_AST_in = null;
		AST id_AST_in = null;
		AST id_AST = null;
		AST tmp106_AST = null;
		AST tmp106_AST_in = null;
		AST tmp109_AST = null;
		AST tmp109_AST_in = null;
		// Holds the outer inUserDefinedClass value so the flag can be put back on both the normal
		// and the error path.
		bool savedInUserDefinedClass = false;
		
		
		
		try {      // for error handling
			AST __t117 = _t;
			tmp104_AST = _t;
			tmp104_AST_in = _t;
			tmp104_AST = astFactory.create(tmp104_AST_in);
			astFactory.addASTChild(currentAST, tmp104_AST);
			AST tmp110_AST = null;
			ASTPair __currentAST117 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,CLASSDECL);
			_t = _t.getFirstChild();
			name_AST_in = _t;
			name_AST = astFactory.create(name_AST_in);
			astFactory.addASTChild(currentAST, name_AST);
			match(_t,IDENT);
			_t = _t.getNextSibling();
			// currentClassName and functionProcedureClassName are set as soon as the name is
			// matched and keep this class's name after the method returns.
			if ( 0==inputState.guessing ) {
				currentClassName = name_AST.getText();
				functionProcedureClassName = currentClassName;
			}
			tmp106_AST = _t;
			tmp106_AST_in = _t;
			tmp106_AST = astFactory.create(tmp106_AST_in);
			astFactory.addASTChild(currentAST, tmp106_AST);
			match(_t,CLASS);
			_t = _t.getNextSibling();
			if (_t==null) _t = ASTNULL;
			// After CLASS either an IDENT follows or the body starts at once; the listed section,
			// END and CONSTRUCTOR types mean no IDENT was given.
			switch ( _t.Type )
			{
			case IDENT:
			{
				id_AST_in = _t;
				id_AST = astFactory.create(id_AST_in);
				astFactory.addASTChild(currentAST, id_AST);
				match(_t,IDENT);
				_t = _t.getNextSibling();
				break;
			}
			case PRIVATEDECL:
			case PROTECTEDDECL:
			case PUBLICDECL:
			case END:
			case CONSTRUCTOR:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			}
			// From here on, additions to classMemberDeclsAST go to the member tree
			// getClassMemberAST returns for this class name.
			if ( 0==inputState.guessing ) {
				savedInUserDefinedClass = inUserDefinedClass;
				inUserDefinedClass = true;
				classMemberDeclsAST = getClassMemberAST(currentClassName);
			}
			{ // ( ... )*
			// Constructors must all come before the first section: this loop ends at the first
			// non-CONSTRUCTOR node and is not entered again.
			for (;;)
			{
				if (_t==null) _t = ASTNULL;
				if ((_t.Type==CONSTRUCTOR))
				{
					constructorPreDefinition(_t);
					_t = retTree_;
					if ( 0==inputState.guessing ) {
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else
				{
					break;
				}
				
			}
			}    // ( ... )*
			{ // ( ... )*
			// Sections may repeat and come in any order; the first node that is not a section ends
			// the loop and must then be END.
			bool moreSections = true;
			while (moreSections)
			{
				if (_t==null) _t = ASTNULL;
				switch ( _t.Type )
				{
				case PRIVATEDECL:
				{
					privateDeclarations(_t);
					_t = retTree_;
					if ( 0==inputState.guessing ) {
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				case PROTECTEDDECL:
				{
					protectedDeclarations(_t);
					_t = retTree_;
					if ( 0==inputState.guessing ) {
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				case PUBLICDECL:
				{
					publicDeclarations(_t);
					_t = retTree_;
					if ( 0==inputState.guessing ) {
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				default:
				{
					moreSections = false;
					break;
				}
				}
			}
			}    // ( ... )*
			tmp109_AST = _t;
			tmp109_AST_in = _t;
			tmp109_AST = astFactory.create(tmp109_AST_in);
			astFactory.addASTChild(currentAST, tmp109_AST);
			match(_t,END);
			_t = _t.getNextSibling();
			// classTypeParts follows END as a sibling inside the CLASSDECL subtree and is added to
			// the copied class tree as its last part.
			classTypeParts(_t);
			_t = retTree_;
			if ( 0==inputState.guessing ) {
				astFactory.addASTChild(currentAST, returnAST);
			}
			if ( 0==inputState.guessing ) {
				inUserDefinedClass = savedInUserDefinedClass;
			}
			currentAST = __currentAST117;
			_t = __t117;
			_t = _t.getNextSibling();
			classType_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			// The flag is restored only outside guessing because it was changed only outside
			// guessing; during a guess it was never touched.
			if (0 == inputState.guessing) {
				inUserDefinedClass = savedInUserDefinedClass;
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = classType_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Copies a FIELDLIST node whose children are either a fixed part optionally followed by a
	/// variant part, or a variant part alone; an empty FIELDLIST, or one starting with any other
	/// node, is rejected.
	/// </summary>
	public void fieldList(AST _t) {
		AST fieldList_AST_in = (_t == null) ? null : _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST fieldList_AST = null;
		
		try {      // for error handling
			AST tmp117_AST_in = _t;
			AST tmp117_AST = null;
			AST tmp117_AST_to_link = _t;
			tmp117_AST = astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp117_AST);
			ASTPair __currentAST161 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,FIELDLIST);
			_t = _t.getFirstChild();
			if (_t==null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case FIELD:
			{
				fixedPart(_t);
				_t = retTree_;
				if ( 0==inputState.guessing ) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				if (_t==null) _t = ASTNULL;
				switch ( _t.Type )
				{
				case CASE:
				{
					variantPart(_t);
					_t = retTree_;
					if ( 0==inputState.guessing ) {
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				// NULL_TREE_LOOKAHEAD is the type of the ASTNULL sentinel, meaning the fixed part
				// was the last child and no variant part follows.
				case NULL_TREE_LOOKAHEAD:
				{
					break;
				}
				default:
				{
					throw new NoViableAltException(_t);
				}
				}
				break;
			}
			case CASE:
			{
				variantPart(_t);
				_t = retTree_;
				if ( 0==inputState.guessing ) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			}
			currentAST = __currentAST161;
			// Resumes after the FIELDLIST node as a whole, which lets typeDefinition's record
			// branch continue past the RECORD children.
			_t = tmp117_AST_in;
			_t = _t.getNextSibling();
			fieldList_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = fieldList_AST;
		retTree_ = _t;
	}
}
